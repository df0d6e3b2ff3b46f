namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 零售单实体类模型 (PostRetailEntryDto)
    /// </summary>
    public class RetailEntryEntity
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public string FlowId { get; set; }
        /// <summary>
        /// 零售单号ID
        /// </summary>
        public string SheetId { get; set; }
        /// <summary>
        /// 单据内部序号
        /// </summary>
        public int Sequence { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        public string ItemId { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 商品条码
        /// </summary>
        public string Barcode { get; set; }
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
        public string CommissionAmt { get; set; }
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
        public string TaxRate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 提成归属（"Sa"-店员单独提成,"As"-导购员单独提成,"Sa As"-店员和导购员平均分提成）
        /// </summary>
        public string CommisionOper { get; set; }
        /// <summary>
        /// 开票标志（"0"-未开,"1"-已开,"2"-部分开具）
        /// </summary>
        public string InvoiceFlag { get; set; }
        /// <summary>
        /// 提货方式（"1"-多仓提货方式,"2"-下单门店配送提货方式）
        /// </summary>
        public string PickUpType { get; set; }
        /// <summary>
        /// 配送门店Id
        /// </summary>
        public string DeliveryBranchId { get; set; }
        /// <summary>
        /// 计量单位倍数（本计量单位/小计量单位）
        /// </summary>
        public double UnitFactor { get; set; }
        /// <summary>
        /// 所有促销单号
        /// </summary>
        public string AllPromotionSheet { get; set; }
        /// <summary>
        /// 积分费用
        /// </summary>
        public double Integral { get; set; }
        /// <summary>
        /// 券序号
        /// </summary>
        public string VoucherSequence { get; set; }
        /// <summary>
        /// 赠券号
        /// </summary>
        public string YsCashGiftNo { get; set; }
        /// <summary>
        /// 优惠券费用
        /// </summary>
        public double YsDiscountAmt { get; set; }
        /// <summary>
        /// 促销模式
        /// </summary>
        public string PromotionModel { get; set; }
    }
}
