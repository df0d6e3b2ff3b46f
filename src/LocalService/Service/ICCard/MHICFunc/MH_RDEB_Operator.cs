/*
 * Drives a serial reader for 4442-type memory cards through the MH_RDEB_Common calls. Every public
 * operation runs inside Handle, which opens the port, checks the reader and card type, optionally
 * beeps, shortens a 12-character password, runs the supplied operation and always closes the
 * device. The card data is three strings joined with '%' and stored in 48 bytes from address 32.
 * Sendout authenticates with "ffffff" and then sets CardPassword, while Clear zeroes the data and
 * sets the password back to "ffffff", so a cleared card can be issued again. Write and Sendout
 * check the password format with StringHex before the device is opened.
 */
using System;
using System.Text;

namespace LocalService.Service.ICCard.MHICFunc
{
    /// <summary>
    /// 明华RD-EB读卡器
    /// </summary>
    public class MH_RDEB_Operator :BaseCardOperator
    {
        /// <summary>
        /// 操作处理
        /// </summary>
        /// <param name="func"></param>
        /// <returns></returns>
        private bool Handle(Func<int, bool> func)
        {
            // It starts at 0 so that the finally block still has a value to pass to ic_exit when
            // ic_init never returns, for example when short.Parse throws on a non-numeric Port.
            int icdev = 0;
            try
            {
                // Port must parse as a short, and the baud rate is fixed at 9600.
                icdev = MH_RDEB_Common.ic_init(short.Parse(Port), 9600);
                // Any handle of 0 or below counts as a failed initialization.
                if (icdev <= 0)
                {
                    throw new Exception("初始化失败,请检查端口是否占用!");
                }
                byte[] ver = new byte[20];
                if (MH_RDEB_Common.srd_ver(icdev, 18, ver) != 0)
                {
                    throw new Exception("读硬件版本号失败");
                }
                // The card in the slot is accepted only when chk_4442 returns 0.
                if (MH_RDEB_Common.chk_4442(icdev) != 0)
                {
                    throw new Exception("读卡失败或卡类型不符，请核对卡槽内的卡片!");
                }
                if (IsBeep)
                {
                    MH_RDEB_Common.dv_beep(icdev, 30);
                }
                //如果读写密码长度是12位，拼接
                if (CardPassword.Length == 12)
                {
                    // A 12-character password is replaced by its last six characters, so
                    // "000000123456" becomes "123456". This overwrites CardPassword itself, so
                    // later calls see the six-character form.
                    CardPassword = CardPassword.Substring(6, 6);
                }
                // The operation runs only after every check has passed. Any exception it throws
                // reaches the caller after the device has been closed.
                return func(icdev);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // This runs after success and after every failure, including failures in the
                // checks above.
                MH_RDEB_Common.ic_exit(icdev);
            }
        }

        /// <summary>
        /// 授权
        /// </summary>
        /// <param name="icdev"></param>
        /// <param name="password"></param>
        private void Auth(int icdev, string password)
        {
            byte[] s = new byte[4];
            var ss = Encoding.Default.GetBytes(password);
            // The password text goes through asc_hex into a 4-byte buffer, and csc_4442 is given a
            // length of 3.
            MH_RDEB_Common.asc_hex(ss, s, ss.Length);
            // A nonzero return means the card rejected the password.
            if (MH_RDEB_Common.csc_4442(icdev, 3, s) != 0)
            {
                throw new Exception("IC卡密码校验错误!");
            }
        }

        /// <summary>
        /// 修改读写密码
        /// </summary>
        /// <param name="icdev"></param>
        /// <param name="newPassword"></param>
        private void ChangePassword(int icdev, string newPassword)
        {
            byte[] s = new byte[4];
            var ss = Encoding.Default.GetBytes(newPassword);
            MH_RDEB_Common.asc_hex(ss, s, ss.Length);
            //修改读卡密码以降低卡片安全级别
            if (MH_RDEB_Common.wsc_4442(icdev, 3, s) != 0)
            {
                throw new Exception("更改密码错误!");
            }
        }

        /// <summary>
        /// 读区域卡信息
        /// </summary>
        /// <returns></returns>
        public override bool Read(ref string cardStr1, ref string cardStr2, ref string cardStr3)
        {
            // These locals collect the fields inside the lambda because C# does not allow ref
            // parameters to be captured by a lambda.
            string str1 = string.Empty;
            string str2 = string.Empty;
            string str3 = string.Empty;
            bool success = Handle(icdev =>
            {
                byte[] recbuf = new byte[48];
                // It reads the same 48 bytes from address 32 that Write fills. No Auth is called
                // before reading.
                if (MH_RDEB_Common.srd_4442(icdev, 32, 48, recbuf) != 0)
                {
                    throw new Exception("读数据错误");
                }
                string datastr = Encoding.Default.GetString(recbuf);
                if (string.IsNullOrEmpty(datastr))
                {
                    throw new Exception("数据为空");
                }
                string result = string.Empty;
                // Characters whose ASCII byte is space (32), '?' (63) or NUL (0) are dropped.
                // ASCIIEncoding turns any non-ASCII character into '?', so such characters are
                // dropped too. For example, "a b%c%d" followed by zero padding becomes "ab%c%d".
                // Spaces inside fields are also lost.
                for (var i = 0; i < datastr.Length; i++)
                {
                    var b = datastr.Substring(i, 1);
                    var b1 = new ASCIIEncoding();

                    if (b1.GetBytes(b)[0] == 32 ||
                        b1.GetBytes(b)[0] == 63 ||
                        b1.GetBytes(b)[0] == 0)
                    {
                        continue;
                    }
                    result += b;
                }

                if (string.IsNullOrEmpty(result))
                {
                    throw new Exception("数据为空");
                }
                // Exactly two '%' must remain. A field that itself holds '%' changes the count and
                // causes a format error.
                string[] ss = result.Split('%');
                if (ss.Length != 3)
                {
                    throw new Exception("数据格式错误");
                }
                str1 = ss[0];
                str2 = ss[1];
                str3 = ss[2];
                return true;
            });

            // The ref arguments are assigned only when Handle returns. If an exception is thrown,
            // they keep the values the caller passed in.
            cardStr1 = str1;
            cardStr2 = str2;
            cardStr3 = str3;
            return success;
        }

        /// <summary>
        /// 写区域卡信息
        /// </summary>
        /// <returns></returns>
        public override bool Write(string cardStr1, string cardStr2, string cardStr3)
        {
            //字母与数字正则
            int sh = StringHex(CardPassword);
            // StringHex returns 1 when the password holds characters that are not hex digits.
            if (sh == 1)
            {
                throw new Exception("读卡密码不符合规则，密码必须在0 ~ 9, a ~ f范围内。");
            }
            // StringHex returns 2 when the password is neither 6 nor 12 characters long.
            if (sh == 2)
            {
                throw new Exception("明华RD-EB密码必须设置6位。");
            }

            // The format checks above run before the port is opened, so a bad password never
            // touches the device.
            return Handle(icdev =>
            {
                Auth(icdev, CardPassword);
                // Fields are joined with '%' to match the split in Read, and 48 bytes are written
                // from address 32: shorter text is padded with zeros, longer text is refused.
                string datastr = cardStr1 + '%' + cardStr2 + '%' + cardStr3;
                byte[] sendbuf = Encoding.Default.GetBytes(datastr);
                if (sendbuf.Length > 48)
                {
                    throw new Exception("数据长度超过48字节");
                }
                Array.Resize(ref sendbuf, 48);
                if (MH_RDEB_Common.swr_4442(icdev, 32, 48, sendbuf) != 0)
                {
                    throw new Exception("写数据错误");
                }
                return true;
            });
        }

        /// <summary>
        /// ID卡写区域清空
        /// 明华：此方法将数据全部置为0,然后将密码设置成ffffff
        /// </summary>
        /// <returns></returns>
        public override bool Clear()
        {
            return Handle(icdev =>
            {
                // Clear authenticates with the current CardPassword, zeroes all 48 bytes, and then
                // sets the password to "ffffff", which is the value Sendout authenticates with.
                Auth(icdev, CardPassword);
                byte[] sendbuf = new byte[48];
                if (MH_RDEB_Common.swr_4442(icdev, 32, 48, sendbuf) != 0)
                {
                    throw new Exception("写数据错误");
                }
                //更改密码
                ChangePassword(icdev, "ffffff");

                return true;
            });
        }

        /// <summary>
        /// ID卡发卡
        /// </summary>
        /// <returns></returns>
        public override bool Sendout(string cardStr1, string cardStr2, string cardStr3)
        {
            //字母与数字正则
            int sh = StringHex(CardPassword);
            if (sh == 1)
            {
                throw new Exception("读卡密码不符合规则，密码必须在0 ~ 9, a ~ f范围内。");
            }

            if (sh == 2)
            {
                throw new Exception("明华RD-EB密码必须设置6位。");
            }

            return Handle(icdev =>
            {
                // Sendout succeeds only on a card whose password is still "ffffff", such as one
                // left by Clear. Right after that it replaces the password with CardPassword.
                Auth(icdev, "ffffff");
                //修改读写密码
                ChangePassword(icdev, CardPassword);

                string datastr = cardStr1 + '%' + cardStr2 + '%' + cardStr3;
                byte[] sendbuf = Encoding.Default.GetBytes(datastr);
                // Only the encoded length is written, with no 48-byte check or padding as in
                // Write, so bytes after it in the area are left as they were.
                if (MH_RDEB_Common.swr_4442(icdev, 32, (short)sendbuf.Length, sendbuf) != 0)
                {
                    throw new Exception("写数据错误");
                }

                return true;
            });
        }
    }
}
