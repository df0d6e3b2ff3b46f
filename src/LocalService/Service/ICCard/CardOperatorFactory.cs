/*
 * Maps the card-writer type string from the settings to the BaseCardOperator subclass for that
 * reader, so callers work through one base type whatever driver lies underneath. Types 1, 2, 4 and
 * 6 share one operator, and 7 and 8 share another. Any other string throws, including null and
 * padded values such as " 1".
 */
using LocalService.Service.ICCard.HCE300;
using LocalService.Service.ICCard.MHICFunc;
using LocalService.Service.ICCard.MTICFunc;
using LocalService.Service.ICCard.YLE280;
using System;

namespace LocalService.Service.ICCard
{
    /// <summary>
    /// 按设置的写卡器类型创建读写卡操作类
    /// </summary>
    public static class CardOperatorFactory
    {
        /// <summary>
        /// 创建读写卡操作类
        /// </summary>
        /// <param name="writeType">写卡器类型，见设置窗口：1-8</param>
        public static BaseCardOperator Create(string writeType)
        {
            switch (writeType)
            {
                case "1": //明泰URF-R330(USB口)
                case "2": //明华RF-EYE-R010(串口)
                case "4": //明华URF-R330(USB口)
                case "6": //明华RF-EYE-U010(USB口)
                    return new MT_Operator();
                case "3": //明华RD-EB(串口)
                    return new MH_RDEB_Operator();
                case "5": //YLE280_M1卡
                    return new YLE280_M1_Operator();
                case "7": //SJE系列磁卡
                case "8": //EFO-600磁卡
                    return new HCE300_Operator();
                default:
                    throw new Exception("不支持的写卡器类型：" + writeType);
            }
        }
    }
}
