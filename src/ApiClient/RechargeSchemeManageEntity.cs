namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// Recharge scheme record. Amounts, dates, counts and flags are strings, so parse RechargeAmt,
    /// PresentAmt and UseCounter before doing arithmetic with them. Only GiftNumber and
    /// GiftBeginValidDays are ints. VipClsIdStr carries a set of member types, while VipClsId
    /// carries a single one. Splitting ItemId on ';' yields empty entries for an empty string or a
    /// trailing separator: "1001;1002;".Split(';') gives three entries, and the last one is empty.
    /// Validate and VipClsCardFlag hold codes such as "F2", so compare them exactly.
    /// </summary>
    public class RechargeSchemeManageEntity
    {
        /// <summary>
        /// 单据流水号
        /// </summary>
        public string SheetFlowId { get; set; }

        /// <summary>
        /// 分公司
        /// </summary>
        public string BranchId { get; set; }

        /// <summary>
        /// 会员类型集合
        /// </summary>
        public string VipClsIdStr { get; set; }

        /// <summary>
        /// 操作会员类型
        /// </summary>
        public string SchemeId { get; set; }

        /// <summary>
        /// 充值方案名称
        /// </summary>
        public string SchemeName { get; set; }

        /// <summary>
        /// 会员类型
        /// </summary>
        public string VipClsId { get; set; }

        /// <summary>
        /// 充值金额
        /// </summary>
        public string RechargeAmt { get; set; }

        /// <summary>
        /// 赠送余额
        /// </summary>
        public string PresentAmt { get; set; }

        /// <summary>
        /// 有效期 F2不限 F0月 F1日
        /// </summary>
        public string Validate { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public string BeginDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// 商品编码(多个商品用;分割)
        /// </summary>
        public string ItemId { get; set; }

        /// <summary>
        /// 使用次数 1不限
        /// </summary>
        public string UseCounter { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 生效标志
        /// </summary>
        public string EffectFlag { get; set; }

        /// <summary>
        /// 卡标志 F1表示换卡
        /// </summary>
        public string VipClsCardFlag { get; set; }

        /// <summary>
        /// 赠送方式
        /// </summary>
        public string PresentType { get; set; }

        /// <summary>
        /// 赠送积分
        /// </summary>
        public string PresentIntegral { get; set; }

        /// <summary>
        /// 礼券类型
        /// </summary>
        public string GiftTicketClsId { get; set; }

        /// <summary>
        /// 礼券数额
        /// </summary>
        public int GiftNumber { get; set; }

        /// <summary>
        /// 礼券期效类型
        /// </summary>
        public string GiftValidPeriodFlag { get; set; }

        /// <summary>
        /// 礼券开始日期
        /// </summary>
        public string GiftBeginDate { get; set; }

        /// <summary>
        /// 礼券结束日期
        /// </summary>
        public string GiftEndDate { get; set; }

        /// <summary>
        /// 礼券当前日期往后边的有效天数
        /// </summary>
        public int GiftBeginValidDays { get; set; }

        /// <summary>
        /// 礼券使用限制项1
        /// </summary>
        public string GiftValidDays { get; set; }

        /// <summary>
        /// 短信模板
        /// </summary>
        public string MessageTemplate { get; set; }
    }
}
