/*
 * Declares the P/Invoke entry points of the RF reader driver in two classes over the same DLL:
 * MT_Common for the device and for hex conversion, and Mifareone for M1 cards. rf_init gives the
 * handle that the other calls take as icdev, until rf_exit. Under the Mifare Classic protocol, a
 * card is reached through rf_request, then rf_anticoll for its serial number, then rf_select. A
 * sector must then pass rf_authentication, with its key loaded by rf_load_key, before rf_read or
 * rf_write can touch its blocks.
 */
using System.Runtime.InteropServices;

namespace LocalService.Service.ICCard.MTICFunc
{
    /// <summary>
    /// 射频读写器驱动 mwrf32.dll：设备与转换函数
    /// </summary>
    public static class MT_Common
    {
        private const string Dll = "mwrf32.dll";

        [DllImport(Dll)]
        public static extern short lib_ver(byte[] ver);

        [DllImport(Dll)]
        public static extern int rf_init(short port, int baud);

        [DllImport(Dll)]
        public static extern short rf_get_status(int icdev, byte[] ver);

        [DllImport(Dll)]
        public static extern short rf_beep(int icdev, int msec);

        [DllImport(Dll)]
        public static extern short rf_reset(int icdev, int msec);

        [DllImport(Dll)]
        public static extern short rf_load_key(int icdev, int mode, int sector, byte[] key);

        [DllImport(Dll)]
        public static extern short rf_exit(int icdev);

        /// <summary>len 个十六进制字符转为 len/2 个字节</summary>
        [DllImport(Dll)]
        public static extern short a_hex(byte[] asc, byte[] hex, int len);

        /// <summary>len 个字节转为 2*len 个十六进制字符</summary>
        [DllImport(Dll)]
        public static extern short hex_a(byte[] hex, byte[] asc, int len);
    }

    /// <summary>
    /// 射频读写器驱动 mwrf32.dll：M1卡函数
    /// </summary>
    public static class Mifareone
    {
        private const string Dll = "mwrf32.dll";

        [DllImport(Dll)]
        public static extern short rf_request(int icdev, int mode, out ushort tagType);

        [DllImport(Dll)]
        public static extern short rf_anticoll(int icdev, int bcnt, out uint snr);

        [DllImport(Dll)]
        public static extern short rf_select(int icdev, uint snr, out byte size);

        [DllImport(Dll)]
        public static extern short rf_authentication(int icdev, int mode, int sector);

        /// <summary>
        /// Writes the sector trailer from keyA, b0 to bk and keyB. Wrong access bits there can lock
        /// a Mifare Classic sector for good.
        /// </summary>
        [DllImport(Dll)]
        public static extern short rf_changeb3(int icdev, int sector, byte[] keyA, int b0, int b1, int b2, int b3, int bk, byte[] keyB);

        [DllImport(Dll)]
        public static extern short rf_read(int icdev, int block, byte[] data);

        [DllImport(Dll)]
        public static extern short rf_write(int icdev, int block, byte[] data);
    }
}
