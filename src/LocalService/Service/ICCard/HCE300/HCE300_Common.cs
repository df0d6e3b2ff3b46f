/*
 * Declares the P/Invoke entry points of the magnetic-stripe driver: open a port, read or write a
 * track, and close. Read writes into the caller's array, so that array must hold the full 250
 * bytes.
 */
using System.Runtime.InteropServices;

namespace LocalService.Service.ICCard.HCE300
{
    /// <summary>
    /// 磁卡读写器驱动 HCE300.dll
    /// </summary>
    public static class HCE300_Common
    {
        private const string Dll = "HCE300.dll";

        [DllImport(Dll)]
        public static extern int HCE300_Open(int port);

        [DllImport(Dll)]
        public static extern int HCE300_Close();

        /// <summary>读磁道，数据以十六进制字符填满250字节缓冲区</summary>
        [DllImport(Dll)]
        public static extern int HCE300_Read(int track, byte[] data);

        /// <summary>写磁道，数据以0结尾</summary>
        [DllImport(Dll)]
        public static extern int HCE300_Write(int track, byte[] data);
    }
}
