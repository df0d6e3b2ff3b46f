namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 会员支付方式表
    /// </summary>
    public class VipCardPayEntity
    {
        /// <summary>
        /// 单据流水号
        /// </summary>
        public string FlowId { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public string VipId { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        public int Sequence { get; set; }

        /// <summary>
        /// 支付类型
        /// </summary>
        public string SellWay { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayWay { get; set; }

        /// <summary>
        /// 支付卡号
        /// </summary>
        public string CardId { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public string CoinId { get; set; }

        /// <summary>
        /// 支付汇率
        /// </summary>
        public double ExchangeRate { get; set; }

        /// <summary>
        /// 结算金额
        /// </summary>
        public double PayAmt { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 分公司
        /// </summary>
        public string BranchId { get; set; }

        /// <summary>
        /// 机号
        /// </summary>
        public string PosId { get; set; }
    }
}
