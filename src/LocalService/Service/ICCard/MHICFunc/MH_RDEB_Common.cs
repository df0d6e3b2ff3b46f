/*
 * Declares the P/Invoke entry points of the contact reader driver for 4442 memory cards. ic_init
 * opens a port and returns the handle that the other card calls take as icdev, until ic_exit.
 * chk_4442 checks the card type, and srd_4442 and swr_4442 move len bytes at offset. On a 4442
 * card the password must pass csc_4442 before swr_4442 or wsc_4442 can write. asc_hex packs hex
 * text into bytes, so six characters give three bytes.
 */
using System.Runtime.InteropServices;

namespace LocalService.Service.ICCard.MHICFunc
{
    /// <summary>
    /// 明华RD-EB接触式读写器驱动 Mwic_32.dll（4442卡）
    /// </summary>
    public static class MH_RDEB_Common
    {
        private const string Dll = "Mwic_32.dll";

        [DllImport(Dll)]
        public static extern int ic_init(short port, int baud);

        [DllImport(Dll)]
        public static extern short ic_exit(int icdev);

        [DllImport(Dll)]
        public static extern short srd_ver(int icdev, short len, byte[] ver);

        [DllImport(Dll)]
        public static extern short chk_4442(int icdev);

        [DllImport(Dll)]
        public static extern short dv_beep(int icdev, short time);

        /// <summary>len 个十六进制字符转为 len/2 个字节</summary>
        [DllImport(Dll)]
        public static extern short asc_hex(byte[] asc, byte[] hex, int len);

        /// <summary>校验密码</summary>
        [DllImport(Dll)]
        public static extern short csc_4442(int icdev, int len, byte[] password);

        /// <summary>修改密码</summary>
        [DllImport(Dll)]
        public static extern short wsc_4442(int icdev, int len, byte[] password);

        [DllImport(Dll)]
        public static extern short srd_4442(int icdev, short offset, short len, byte[] data);

        [DllImport(Dll)]
        public static extern short swr_4442(int icdev, short offset, short len, byte[] data);
    }
}
