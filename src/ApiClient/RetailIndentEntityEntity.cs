namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 零售预订单明细实体类模型
    /// </summary>
    public class RetailIndentEntityEntity
    {
        /// <summary>
        /// 流水Id
        /// </summary>
        public double FlowId { get; set; }
        /// <summary>
        /// 零售预订单号
        /// </summary>
        public string SheetId { get; set; }
        /// <summary>
        /// 单据内部序号
        /// </summary>
        public double Sequence { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        public string ItemId { get; set; }
        /// <summary>
        /// 实际数量
        /// </summary>
        public double ActualQty { get; set; }
        /// <summary>
        /// 原价
        /// </summary>
        public double OriginalPrice { get; set; }
        /// <summary>
        /// 实价
        /// </summary>
        public double ActualPrice { get; set; }
        /// <summary>
        /// 小计
        /// </summary>
        public double SubAmt { get; set; }
        /// <summary>
        /// 导购员Id
        /// </summary>
        public string AssistantId { get; set; }
        /// <summary>
        /// 提成
        /// </summary>
        public double CommissionAmt { get; set; }
        /// <summary>
        /// 促销标志
        /// </summary>
        public string PromotionFlag { get; set; }
        /// <summary>
        /// 促销单号
        /// </summary>
        public string PromotionSheet { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        public double TaxRate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }
}
