using System;

namespace MagneticCardMakeTool.ApiClient 
{
    /// <summary>
    /// One discount rate for a member type on one goods category or brand. VipClsEntity.Details
    /// holds a list of these rows.
    /// </summary>
    public class VipClsDiscountEntity
    {
        /// <summary>
        /// 会话ID
        /// </summary>
        public int FlowId { get; set; }

        /// <summary>
        /// 会员类型码
        /// </summary>
        public string VipClsId { get; set; }

        /// <summary>
        /// 商品类别或品牌
        /// </summary>
        public string ClsOrBranId { get; set; }

        /// <summary>
        /// 折扣率
        /// </summary>
        public double Discount { get; set; }

        /// <summary>
        /// 功能
        /// </summary>
        public string Func { get; set; }
    }
}
