/*
 * Drives a Mifare-style contactless reader to read, write, issue and wipe a card. Handle opens the
 * reader, checks library and hardware status, selects the card, runs one operation on the device
 * handle and always closes the reader afterwards. Each public operation passes Handle a lambda
 * that first calls Auth on sector CardArea and then works on that sector's first three blocks
 * through ReadBlock and WriteBlock. Sendout and Clear also call ChangePassword, so a card moves
 * between the default key and CardPassword. Any failed step throws an Exception with a message,
 * which reaches the caller instead of a false result.
 */
using System;
using System.Text;

namespace LocalService.Service.ICCard.MTICFunc
{
    public class MT_Operator : BaseCardOperator
    {
        /// <summary>
        /// Runs func with an open device handle and returns its result. Every setup step must
        /// succeed in this order, or an Exception stops the run before func is called.
        /// </summary>
        private bool Handle(Func<int, bool> func)
        {
            int icdev = 0;
            try
            {
                byte[] RTVer = new byte[30];
                short RTVerRes = MT_Common.lib_ver(RTVer);
                if (RTVerRes != 0)
                {
                    throw new Exception("读取软件版本号!");
                }

                // Port must parse as a 16-bit number, or Convert throws before a handle exists; a
                // handle of zero or less counts as failure.
                icdev=MT_Common.rf_init(Convert.ToInt16(Port), 9600);
                if (icdev <= 0)
                {
                    throw new Exception("初始化串口失败!");
                }

                byte[] Ver = new byte[30];
                short VerRes = MT_Common.rf_get_status(icdev, Ver);

                if (VerRes != 0)
                {
                    throw new Exception("获取读写器硬件版本号失败!");
                }

                if(IsBeep)
                {
                    MT_Common.rf_beep(icdev, 5);
                }
                // Request, anticollision and select must follow in this order: anticoll yields the
                // serial number that select needs.
                MT_Common.rf_reset(icdev, 3);

                ushort TagType=0;
                if(Mifareone.rf_request(icdev, 1, out TagType)!=0)
                {
                    throw new Exception("寻卡请求失败,请确认卡片放在读卡器的感应范围内!");
                }

                uint Snr=0;
                if(Mifareone.rf_anticoll(icdev, 0, out Snr)!=0)
                {
                    throw new Exception("响应失败!");
                }

                byte Size=0;
                if(Mifareone.rf_select(icdev, Snr, out Size)!=0)
                {
                    throw new Exception("选卡失败!");
                }
               return func(icdev);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The reader is closed only when rf_init returned a valid handle, on success and
                // on every exception alike.
                if (icdev > 0)
                {
                    MT_Common.rf_exit(icdev);
                }
            }
        }

        /// <summary>
        /// Tries the all-f key first, so a card that is new or was cleared still authenticates. If
        /// that fails, it selects the card again and then tries password, throwing if loading or
        /// authenticating with it fails.
        /// </summary>
        private void Auth(int icdev, string password)
        {
            byte[] strKey = Encoding.ASCII.GetBytes("ffffffffffff");
            byte[] mKey = new byte[7];
            MT_Common.a_hex(strKey, mKey, 12);
            MT_Common.rf_load_key(icdev, 0, CardArea, mKey);
            
            int Res = Mifareone.rf_authentication(icdev, 0, CardArea);
            if (Res != 0)
            {
                ushort TagType = 0;
                byte Size = 0;
                uint Snr = 0;
                // The request, anticollision and select calls are repeated here before the second
                // key is tried.
                Mifareone.rf_request(icdev, 1, out TagType);
                Mifareone.rf_anticoll(icdev, 0, out Snr);
                Mifareone.rf_select(icdev, Snr, out Size);
                
                byte[] keyval1 = new byte[7];
                byte[] keystr1 = Encoding.ASCII.GetBytes(password);
                MT_Common.a_hex(keystr1, keyval1, 12);
                if (MT_Common.rf_load_key(icdev, 0, CardArea, keyval1) != 0)
                {
                    throw new Exception("密码装入读写模块RAM时失败!");
                }

                if (Mifareone.rf_authentication(icdev, 0, CardArea) != 0)
                {
                    throw new Exception("IC卡密码错误!");
                }
            }
        }

        /// <summary>
        /// Sends the converted new key and the converted all-f key to rf_changeb3 for sector
        /// CardArea. A nonzero status throws.
        /// </summary>
        private void ChangePassword(int icdev,string newPassword)
        {
            byte[] byteKeyb = new byte[7];
            var byteKey = Encoding.ASCII.GetBytes(newPassword);
            MT_Common.a_hex(byteKey, byteKeyb, 12);

            byte[] byteKeyA = new byte[7];
            var byteKeyA1 = Encoding.ASCII.GetBytes("fffffffffffff");
            MT_Common.a_hex(byteKeyA1, byteKeyA, 12);

            int status = Mifareone.rf_changeb3(icdev, CardArea, byteKeyb, 0, 0, 0, 1,
                105, byteKeyA);
            if (status != 0)
            {
                throw new Exception("修改IC卡客户库密码失败。");
            }
        }

        /// <summary>
        /// Stores value as text in one 16-byte block. StrToHex pads its hex to at least 32 digits,
        /// and a_hex turns 32 hex digits into the 16 bytes that rf_write sends.
        /// </summary>
        private void WriteBlock(int icdev,int blocknr,string value)
        {
            string str = StrToHex(value);
            if (str.Length < 32)
            {
                throw new Exception("请正确输入数据，数据长度不对。");
            }

            int i = 0;
            while (i < str.Length)
            {
                if ((str[i] >= '0' && str[i] <= '9') || (str[i] <= 'a' && str[i] <= 'f') ||
                    (str[i] <= 'A' && str[i] <= 'F'))
                {
                    i += 1;
                }
                else
                {
                    break;
                }
            }

            if (i != str.Length)
            {
                throw new Exception("数据必须为十六进制数。");
            }

            byte[] value1 = new byte[16];

            byte[] bytestr = Encoding.ASCII.GetBytes(str);
            MT_Common.a_hex(bytestr, value1, 32);
            if (Mifareone.rf_write(icdev, blocknr, value1) != 0)
            {
                throw new Exception("写数据失败");
            }
        }

        /// <summary>
        /// Reverses WriteBlock. The 16 raw bytes go back to 32 ASCII hex digits, and HexToStr cuts
        /// the text at the first NUL. A block cleared to all zeros therefore reads back as an empty
        /// string.
        /// </summary>
        private string ReadBlock(int icdev,int blocknr)
        {
            byte[] value = new byte[16];
            if (Mifareone.rf_read(icdev, blocknr, value) != 0)
            {
                throw new Exception("读数据失败!");
            }

            byte[] value1 = new byte[32];
            MT_Common.hex_a(value, value1, 16);
            var str = Encoding.ASCII.GetString(value1);
            return HexToStr(str).Trim();
        }

        public override bool Read(ref string cardStr1,ref string cardStr2,ref string cardStr3)
        {
            string str1 = string.Empty;
            string str2 = string.Empty;
            string str3 = string.Empty;
            // The lambda fills locals, because C# does not let a lambda capture ref parameters.
            // The results are copied out only after Handle returns.
            var success=Handle((icdev) =>
            {
                Auth(icdev, CardPassword);

                // Sector n starts at block n*4. For CardArea 2 this reads blocks 8, 9 and 10, and
                // leaves block 11 alone.
                str1 = ReadBlock(icdev, CardArea*4);
                str2 = ReadBlock(icdev, CardArea*4 + 1);
                str3 = ReadBlock(icdev, CardArea*4 + 2);

                return true;
            });
            cardStr1 = str1;
            cardStr2 = str2;
            cardStr3 = str3;
            return success; 
        }

        public override bool Write(string cardStr1, string cardStr2, string cardStr3)
        {
            return Handle((icdev) =>
            {
               Auth(icdev, CardPassword);

               WriteBlock(icdev, CardArea*4, cardStr1);
               WriteBlock(icdev, CardArea*4 + 1, cardStr2);
               WriteBlock(icdev, CardArea*4 + 2, cardStr3);

               return true;
            });
        }

        public override bool Clear()
        {
            return Handle((icdev) =>
            {
                Auth(icdev, CardPassword);

                // An empty string becomes 32 zero digits, so each block is filled with zero bytes.
                WriteBlock(icdev, CardArea * 4, string.Empty);
                WriteBlock(icdev, CardArea * 4 + 1, string.Empty);
                WriteBlock(icdev, CardArea * 4 + 2, string.Empty);
                // Resetting the key to the all-f value lets Sendout, which authenticates with that
                // value, issue this card again.
                ChangePassword(icdev, "fffffffffffff");

                return true;
            });
        }

        public override bool Sendout(string cardStr1, string cardStr2, string cardStr3)
        {
            return Handle((icdev) =>
            {
                // Issuing expects a card still on the default key. The key is changed to
                // CardPassword before the three blocks are written.
                Auth(icdev, "fffffffffffff");

                ChangePassword(icdev, CardPassword);

                WriteBlock(icdev, CardArea * 4, cardStr1);
                WriteBlock(icdev, CardArea * 4 + 1, cardStr2);
                WriteBlock(icdev, CardArea * 4 + 2, cardStr3);

                return true;
            });
        }
    }
}
