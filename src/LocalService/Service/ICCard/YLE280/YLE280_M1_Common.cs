/*
 * Declares the P/Invoke entry points of the YLE280 M1 reader driver. No call takes a device
 * handle, so after YLE280_Open every call works on the open port until YLE280_Close. Under the
 * Mifare Classic protocol, a card is selected and its key passed with TransKey, and the sector is
 * authenticated before ReadBlock or WriteBlock. HaltCard then puts the card to sleep. UB_Str2Hex
 * reads up to a terminating 0, so its input must end with one.
 */
using System.Runtime.InteropServices;

namespace PelmeRa_POS.CardService.YLE280
{
    /// <summary>
    /// YLE280 M1卡读写器驱动 YLE280.dll
    /// </summary>
    public static class YLE280_M1_Common
    {
        private const string Dll = "YLE280.dll";

        [DllImport(Dll)]
        public static extern int YLE280_Open(int port);

        [DllImport(Dll)]
        public static extern int YLE280_Close();

        [DllImport(Dll)]
        public static extern int YLE280_GetSerialNo(byte[] serialNo);

        [DllImport(Dll)]
        public static extern int YLE280_SelectCard(byte[] cardType);

        [DllImport(Dll)]
        public static extern int YLE280_PlayBuzzer(int time);

        [DllImport(Dll)]
        public static extern int YLE280_TransKey(int sector, byte[] key);

        [DllImport(Dll)]
        public static extern int YLE280_Authentication(int sector, int block, int keyType);

        [DllImport(Dll)]
        public static extern int YLE280_ReadBlock(int block, byte[] data, int mode);

        [DllImport(Dll)]
        public static extern int YLE280_WriteBlock(int block, byte[] data, int mode);

        [DllImport(Dll)]
        public static extern int YLE280_HaltCard();

        /// <summary>十六进制字符串（以0结尾）转为字节</summary>
        [DllImport(Dll)]
        public static extern int UB_Str2Hex(byte[] str, byte[] hex);

        /// <summary>len 个字节转为 2*len 个十六进制字符</summary>
        [DllImport(Dll)]
        public static extern int UB_Hex2Str(byte[] hex, int len, byte[] str);
    }
}
