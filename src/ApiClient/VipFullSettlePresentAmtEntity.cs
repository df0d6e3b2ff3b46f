using System;

namespace MagneticCardMakeTool.ApiClient 
{
    /// <summary>
    /// One top-up tier for a member type, pairing a recharge amount with a bonus amount.
    /// VipClsEntity.FsPresentDetails holds a list of these rows.
    /// </summary>
    public class VipFullSettlePresentAmtEntity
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
        /// 充值金额
        /// </summary>
        public double FullSettleAmt { get; set; }

        /// <summary>
        /// 赠送金额
        /// </summary>
        public double PresentAmt { get; set; }

        /// <summary>
        /// 功能
        /// </summary>
        public string Func { get; set; }
    }
}
