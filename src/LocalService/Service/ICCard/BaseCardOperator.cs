using System;
using System.Text;

namespace LocalService.Service.ICCard
{
    /// <summary>
    /// Base for card readers. Set Port, CardArea and CardPassword before calling Read, Write,
    /// Sendout or Clear.
    /// </summary>
    public abstract class BaseCardOperator 
    {
        public string Port;
        public int CardArea;
        public string CardPassword;
        private bool isBeep = false;

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="cardStr1">区1数据</param>
        /// <param name="cardStr2">区2数据</param>
        /// <param name="cardStr3">区3数据</param>
        /// <returns></returns>
        public abstract bool Read(ref string cardStr1, ref string cardStr2, ref string cardStr3);

        /// <summary>
        /// HEX算法
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        protected string HexToStr(string hexString)
        {
            string str = "";

            hexString = hexString.Replace(" ", "");

            if ((hexString.Length % 2) != 0)
                hexString += " ";

            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                // Each pair of hex digits becomes one byte, e.g. "41" gives 65, and the bytes are
                // read back with the code page StrToHex wrote them in, so "41" is "A".
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            str = Encoding.Default.GetString(returnBytes);

            // The text ends at the first NUL, which drops the zero padding StrToHex adds, e.g.
            // "4142" followed by zeros gives "AB".
            int stringIndex = str.IndexOf('\0');
            if (stringIndex >= 0)
            {
                str=str.Substring(0,stringIndex);
            }
            return str;
        }

        /// <summary>
        /// 字符串转为StrHex
        /// </summary>
        /// <param name="str">字符串数字 包括字母</param>
        /// <returns>StrHex</returns>
        protected string StrToHex(string str)
        {
            string returnStr = "";
            // Empty input becomes 32 zeros, one all-zero 16-byte block. Clear relies on this to
            // blank the blocks.
            if (str == "")
                return "00000000000000000000000000000000";

            byte[] bytesStr = Encoding.Default.GetBytes(str);
            for (int i = 0; i < bytesStr.Length; i++)
            {
                returnStr += bytesStr[i].ToString("X");
            }
            var iStr = returnStr.Length;
            // Pads with '0' on the right to 32 hex digits, e.g. "AB" gives "4142" followed by 28
            // zeros. Longer results are not cut.
            for (int i = iStr; i < 32; i++)
                returnStr += "0";
            return returnStr;
        }

        /// <summary>
        /// 验证输入是什么制式进制
        /// </summary>
        /// <param name="str">输入数值</param>
        /// <returns>0：十六进制，1：字符串，2：输入为InvalidKey密钥格式不正确的值，必须是十六进制(A0B1C2D3E4F5) 或者字符串(ABCDEF) 格式不正确</returns>
        protected int StringHex(string str)
        {
            for (int j = 0; j < str.Length; j++)
            {
                if (!Uri.IsHexDigit(str[j]))
                {
                    return 1;
                }
            }
            if (str.Length != 6 && str.Length != 12)
            {
                return 2;
            }

            return 0;
        }

        /// <summary>
        /// 写卡
        /// </summary>
        /// <param name="cardStr1">区1数据</param>
        /// <param name="cardStr2">区2数据</param>
        /// <param name="cardStr3">区3数据</param>
        /// <returns></returns>
        public abstract bool Write(string cardStr1, string cardStr2, string cardStr3);

        /// <summary>
        /// 发卡：修改卡密码并写入数据
        /// </summary>
        /// <param name="cardStr1"></param>
        /// <param name="cardStr2"></param>
        /// <param name="cardStr3"></param>
        /// <returns></returns>
        public abstract bool Sendout(string cardStr1, string cardStr2, string cardStr3);
        
        /// <summary>
        /// 清除卡上数据
        /// </summary>
        public abstract bool Clear();
        
        /// <summary>
        /// 是否报警
        /// </summary>
        public bool IsBeep
        {
            // Read only by the reader session, before it searches for a card.
            get => isBeep;
            set => isBeep = value;
        }
    }
}
