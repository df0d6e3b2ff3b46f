/*
 * Reads and writes three text fields in one sector of an M1 card through the YLE280_M1_Common
 * calls. Init opens the device, reads the serial number, selects the card, optionally beeps, and
 * then authenticates sector CardArea with key A. It tries the twelve-F key first and falls back to
 * CardPassword if that fails. Read and Write call Init and then work on blocks CardArea*4 to
 * CardArea*4+2, and both halt the card and close the device in finally. Clear writes three empty
 * fields, and Sendout throws NotSupportedException.
 */
using PelmeRa_POS.CardService.YLE280;
using System;
using System.Text;

namespace LocalService.Service.ICCard.YLE280
{
    /// <summary>
    /// 上海仰邦制卡器操作类
    /// </summary>
    public class YLE280_M1_Operator : BaseCardOperator
    {
        /// <summary>
        /// icdev holds Init's open status, and st holds the most recent status code; Init and
        /// WriteBlock both set st.
        /// </summary>
        int icdev = 0;
        int st;
        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        private bool Init()
        {
            try
            {
                //试初始化
                icdev = YLE280_M1_Common.YLE280_Open(0);  //初始化设备 
                // YLE280_Open returns 0 on success, so any other value is reported as an error
                // status.
                if (icdev != 0)
                {
                    throw new Exception("初始化失败！异常状态：" + icdev.ToString());
                }
                //取设备编号，得到序列号
                byte[] Snr = new byte[10];
                st = YLE280_M1_Common.YLE280_GetSerialNo(Snr);    //取设备号
                if (st != 0)
                {
                    throw new Exception("读取卡序列号失败!异常状态：" + st.ToString());
                }

                byte[] cardtype = new byte[10];
                int selectStatus = YLE280_M1_Common.YLE280_SelectCard(cardtype);
                if (selectStatus != 0)
                {
                    throw new Exception("选择卡类型失败!异常状态：" + selectStatus.ToString());
                }

                //读写卡器响声,1：嘟一次，2：嘟两次，10：声音长度
                if (IsBeep)
                {
                    YLE280_M1_Common.YLE280_PlayBuzzer(10);
                }

                byte[] key = new byte[6];
                // UB_Str2Hex packs these twelve hex characters into the 6-byte key, and TransKey
                // loads it for sector CardArea.
                byte[] bs = System.Text.Encoding.Default.GetBytes("FFFFFFFFFFFF");
                YLE280_M1_Common.UB_Str2Hex(bs, key);
                YLE280_M1_Common.YLE280_TransKey(CardArea, key);                        //用软件送密钥

                //第一步验证密钥
                st = YLE280_M1_Common.YLE280_Authentication(CardArea, CardArea * 4 + 3, 0);     //用第1套密钥A密钥对第CardArea扇区验证，授权验证（222：3参数为0，223：3参数为1）
                // The block passed is CardArea*4+3. For CardArea 2 that is block 11, the block
                // after the data blocks 8, 9 and 10.
                if (st != 0)
                {
                    //第一步失败后再使用旧密码校验

                    //字母与数字正则
                    int sh = StringHex(CardPassword);
                    // StringHex returns 1 when the password holds characters that are not hex digits.
                    if (sh == 1)
                    {
                        throw new Exception("读卡密码不符合规则，密码必须在0 ~ 9, a ~ f范围内。");
                    }

                    byte[] key1 = new byte[6];
                    byte[] ss = System.Text.Encoding.Default.GetBytes(CardPassword);
                    YLE280_M1_Common.UB_Str2Hex(ss, key1);

                    YLE280_M1_Common.YLE280_TransKey(CardArea, key1);                        //用软件送密钥

                    st = YLE280_M1_Common.YLE280_Authentication(CardArea, CardArea * 4 + 3, 0);     //用第1套密钥A密钥对第CardArea扇区验证，授权验证（222：3参数为0，223：3参数为1）
                    //检查是否验密成功
                    if (st != 0)
                    {
                        throw new Exception("IC卡密码校验错误!异常状态：" + st.ToString());
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            // This is reached only when one of the two authentications succeeded.
            return true;
        }

        /// <summary>
        /// 读区域卡信息
        /// </summary>
        /// <returns></returns>
        public override bool Read(ref string cardStr1, ref string cardStr2, ref string cardStr3)
        {
            try
            {
                if (Init())
                {
                    // For sector 1 this reads blocks 4, 5 and 6.
                    cardStr1 = ReadBlock(CardArea * 4);
                    cardStr2 = ReadBlock(CardArea * 4 + 1);
                    cardStr3 = ReadBlock(CardArea * 4 + 2);

                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // 读卡完成，关闭设备
                YLE280_M1_Common.YLE280_HaltCard();
                YLE280_M1_Common.YLE280_Close();
            }
            return false;
        }

        /// <summary>
        /// 写区域卡信息
        /// </summary>
        /// <returns></returns>
        public override bool Write(string cardStr1, string cardStr2, string cardStr3)
        {
            try
            {
                if (Init())
                {
                    // WriteBlock throws instead of returning false. If a later block fails, the
                    // earlier blocks stay written.
                    return WriteBlock(CardArea * 4, cardStr1) &&
                            WriteBlock(CardArea * 4 + 1, cardStr2) &&
                            WriteBlock(CardArea * 4 + 2, cardStr3);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // 写卡完成，关闭设备
                YLE280_M1_Common.YLE280_HaltCard();
                YLE280_M1_Common.YLE280_Close();
            }
            return false;

        }

        public override bool Clear()
        {
            // Each empty field is padded by WriteBlock to 16 zero bytes.
            return Write("", "", "");
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="block"></param>
        /// <returns></returns>
        private string ReadBlock(int block)
        {
            byte[] readbuf = new byte[30];
            int st = YLE280_M1_Common.YLE280_ReadBlock(block, readbuf, 0);
            if (st != 0)
            {
                throw new Exception("读数据失败!异常状态：" + st.ToString());
            }

            byte[] readbuf1 = new byte[60];

            // The 30 raw bytes are expanded to 60 hex characters, then HexToStr turns them back
            // into characters and surrounding spaces are trimmed.
            YLE280_M1_Common.UB_Hex2Str(readbuf, 30, readbuf1);
            string read1 = Encoding.ASCII.GetString(readbuf1);

            return HexToStr(read1).Trim();
        }

        /// <summary>
        /// 写卡
        /// </summary>
        /// <param name="block"></param>
        /// <param name="value"></param>
        private bool WriteBlock(int block, string value)
        {

            // A null value is written as an empty, zero-filled block.
            value = value == null ? "" : value;
            // Text is trimmed and encoded with the system code page, then padded with zeros to
            // the 16 bytes of a block, before writing.
            byte[] sendbuf = Encoding.Default.GetBytes(value.Trim());
            // Math.Max leaves text of 16 bytes or more at its full encoded length, so 20 bytes
            // stays 20.
            Array.Resize(ref sendbuf, Math.Max(sendbuf.Length, 16));

            st = YLE280_M1_Common.YLE280_WriteBlock(block, sendbuf, 0);	//写数据
            if (st != 0)
            {
                throw new Exception("写数据错误异常状态：" + st.ToString());
            }
            return true;
        }


        public override bool Sendout(string cardStr1, string cardStr2, string cardStr3)
        {
            throw new NotSupportedException();
        }
    }
}
