/*
 * Drives a card reader-writer through the HCE300_Common calls, opening the device for each
 * operation. Each public override passes a lambda to Handle, which maps Port to a port number,
 * opens the device, runs the lambda and then closes it. The lambda does the actual read or write
 * on CardArea. IsSuccess turns each driver return code into a Message text, and the exception
 * thrown next quotes that text, so Message only reflects the latest check.
 */
using System;
using System.Text;

namespace LocalService.Service.ICCard.HCE300
{
    public class HCE300_Operator : BaseCardOperator
    {
        /// <summary>
        /// Text for the last return code that IsSuccess checked; every operation on this instance
        /// shares it and each check overwrites it.
        /// </summary>
        private string Message = "";

        /// <summary>
        /// Returns true only for 0. Every code sets Message first, and any value not listed, such
        /// as -2, gets the default text.
        /// </summary>
        private bool IsSuccess(int res)
        {
            switch (res)
            {
                case 0:
                    Message = "操作成功";
                    break;
                case -1:
                    Message = "操作错误";
                    break;
                case -100:
                    Message = "当前设备忙";
                    break;
                case -10:
                    Message = "设备未打开";
                    break;
                case -11:
                    Message = "设备已经打开";
                    break;
                case -12:
                    Message = "磁卡读写机未联机";
                    break;
                case -13:
                    Message = "错误的调用参数";
                    break;
                case -14:
                    Message = "操作已超时";
                    break;
                case -15:
                    Message = "用户中断";
                    break;
                case -16:
                    Message = "用户按下ESC键中断操作";
                    break;
                case -17:
                    Message = "空的输入缓冲区";
                    break;
                default:
                    Message = "未知错误";
                    break;
            }

            return res == 0;
        }

        /// <summary>
        /// Runs func inside one open-device session and returns its result; an exception from the
        /// open call or from func reaches the caller.
        /// </summary>
        private bool Handle(Func<int, bool> func)
        {
            int iPortNum = 0;

            // Port values "0" to "3" map to port numbers 1 to 4, so "2" opens port 3; any other
            // string, null included, leaves 0 and throws below.
            switch (Port)
            {
                case "0":
                    iPortNum = 1;
                    break;
                case "1":
                    iPortNum = 2;
                    break;
                case "2":
                    iPortNum = 3;
                    break;
                case "3":
                    iPortNum = 4;
                    break;
            }

            if (iPortNum == 0)
            {
                throw new Exception("串口错误");
            }

            //串口号，范围为1到4
            int icdev = 0;

            try
            {
                // The open result is also the status code, and when it is 0 that same value
                // reaches func as icdev.
                icdev = HCE300_Common.HCE300_Open(iPortNum);
                if (!IsSuccess(icdev))
                {
                    throw new Exception("打开串口失败," + Message);
                }
                return func(icdev);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Close runs only while icdev is 0. That covers a successful open and an open call
                // that threw before icdev was assigned; a nonzero open code skips it.
                if (icdev == 0)
                    HCE300_Common.HCE300_Close();
            }
        }

        /// <summary>
        /// Only cardStr1 receives data, and cardStr2 and cardStr3 become empty strings when Read
        /// returns. If an exception is thrown, all three refs keep their values.
        /// </summary>
        public override bool Read(ref string cardStr1, ref string cardStr2, ref string cardStr3)
        {
            string str1 = String.Empty;
            string str2 = String.Empty;
            string str3 = String.Empty;

            var res = Handle(icdev =>
                {
                    Byte[] readData = new Byte[250];
                    // The 250-byte buffer receives the data from the area that CardArea selects,
                    // and after trimming the text is passed to HexToStr.
                    int result = HCE300_Common.HCE300_Read(CardArea, readData);
                    if (!IsSuccess(result))
                    {
                        throw new Exception("读卡失败," + Message);
                    }
                    // The zero bytes that the device left unused after the hex text are dropped
                    // before decoding.
                    string s = Encoding.ASCII.GetString(readData).TrimEnd('\0');
                    str1 = HexToStr(s);
                    return true;
                });

            cardStr1 = str1;
            cardStr2 = str2;
            cardStr3 = str3;

            return res;
        }

        /// <summary>
        /// cardStr2 and cardStr3 are ignored; the result depends on the single write call alone.
        /// </summary>
        public override bool Write(string cardStr1, string cardStr2, string cardStr3)
        {
            return Handle(icdev =>
                {

                    // Only cardStr1 is written, using the system's default ANSI code page, with
                    // the terminating 0 that ends the track text for the driver.
                    byte[] writeData = Encoding.Default.GetBytes(cardStr1 + "\0");

                    // The result is stored in the lambda's own icdev parameter, so Handle's icdev
                    // and its close check are not affected.
                    icdev = HCE300_Common.HCE300_Write(CardArea, writeData);
                    if (!IsSuccess(icdev))
                    {
                        throw new Exception("写卡失败," + Message);
                    }

                    return true;
                });
        }

        /// <summary>
        /// Only opens and closes the device through Handle and returns true; no card data is read
        /// or written.
        /// </summary>
        public override bool Clear()
        {
            return Handle(icdev =>
                {

                    return true;
                });
        }

        /// <summary>
        /// Like Clear, this ignores all three strings and only opens and closes the device,
        /// returning true once Handle succeeds.
        /// </summary>
        public override bool Sendout(string cardStr1, string cardStr2, string cardStr3)
        {

            return Handle(icdev =>
                {



                    return true;
                });
        }
    }
}
