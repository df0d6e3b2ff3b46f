namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 银联零售单实体类模型 (PostUnionPayRetailEntryDto)
    /// </summary>
    public class UnionPayRetailEntryEntity
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public double Flowid { get; set; }
        /// <summary>
        /// 零售单号ID
        /// </summary>
        public string SheetId { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OutTradeNo { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public string PayAmt { get; set; }
        /// <summary>
        /// 商家证书
        /// </summary>
        public string BusinessId { get; set; }
        /// <summary>
        /// 第三方证书
        /// </summary>
        public string ThirdPartyId { get; set; }
    }
}
