using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 赠票类型实体
    /// </summary>
    public class GiftTicketClsEntity
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 赠票类型
        /// </summary>
        public string GiftTicketType { get; set; }

        /// <summary>
        /// 面值
        /// </summary>
        public string ParValue { get; set; }

        /// <summary>
        /// 赠送项目
        /// </summary>
        public string PresentItem { get; set; }

        /// <summary>
        /// 赠送条码
        /// </summary>
        public string PresentBarcode { get; set; }

        /// <summary>
        /// 赠送结束日期
        /// </summary>
        public string GiftEndDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 功能
        /// </summary>
        public string Func { get; set; }
    }
}
