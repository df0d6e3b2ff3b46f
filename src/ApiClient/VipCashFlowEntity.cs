using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// One member balance movement sent to or received from the store server. OperDate is plain
    /// text and is never parsed here, while DutyTime is a non-nullable DateTime: left unset, it
    /// stays DateTime.MinValue and is still serialized. The amount fields are doubles, so their
    /// sums can carry binary rounding; UseCounter holds whole counts only.
    /// </summary>
    public class VipCashFlowEntity
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public string VipId { get; set; }
        /// <summary>
        /// 实际金额
        /// </summary>
        public double AcqtualAmt { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public double PayAmt { get; set; }
        /// <summary>
        /// 余额发生
        /// </summary>
        public double BalanceAmt { get; set; }
        /// <summary>
        /// 赠送发生
        /// </summary>
        public double PresentAmt { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string OperId { get; set; }
        /// <summary>
        /// 操作日期
        /// </summary>
        public string OperDate { get; set; }
        /// <summary>
        /// 机构ID
        /// </summary>
        public string BranchId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 单据ID
        /// </summary>
        public string SheetId { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        public string ItemId { get; set; }
        /// <summary>
        /// 使用次数
        /// </summary>
        public int UseCounter { get; set; }
        /// <summary>
        /// 流水ID
        /// </summary>
        public string FlowId { get; set; }
        /// <summary>
        /// 转提成标识
        /// </summary>
        public string TransFlag { get; set; }
        /// <summary>
        /// 职员Id
        /// </summary>
        public string SalesMan { get; set; }
        /// <summary>
        /// Gets the duty time.
        /// </summary>
        /// <value>
        /// The duty time.
        /// </value>
        public DateTime DutyTime { get; set; }
    }
}
