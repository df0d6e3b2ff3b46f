using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 门店实体类
    /// </summary>
    public class BranchEntity
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        public string BranchId { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 父级ID
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// 属性
        /// </summary>
        public string Property { get; set; }
        /// <summary>
        /// 存卡标志
        /// </summary>
        public string SavingCardFlag { get; set; }
        /// <summary>
        /// POS标志
        /// </summary>
        public string POSFlag { get; set; }
        /// <summary>
        /// 默认POS库存
        /// </summary>
        public string DefaultPOSStorage { get; set; }
        /// <summary>
        /// 使用标志
        /// </summary>
        public string UseFlag { get; set; }
        /// <summary>
        /// 小票打印标志
        /// </summary>
        public string ReceiptPrintFlag { get; set; }
        /// <summary>
        /// 系统ID
        /// </summary>
        public string SystemId { get; set; }
        /// <summary>
        /// 管理范围
        /// </summary>
        public string ManageScope { get; set; }
        /// <summary>
        /// 配送门店ID
        /// </summary>
        public string DeliveryBranchId { get; set; }
        /// <summary>
        /// 功能
        /// </summary>
        public string Func { get; set; }
        /// <summary>
        /// 其他2
        /// </summary>
        public string Other2 { get; set; }
        /// <summary>
        /// 加盟授信额度
        /// </summary>
        public double LeagueCreditLine { get; set; }
        /// <summary>
        /// 值班时间标志
        /// </summary>
        public string DutyTimeFlag { get; set; }
        /// <summary>
        /// 值班时间
        /// </summary>
        public string DutyTime { get; set; }
        /// <summary>
        /// 取货方式
        /// </summary>
        public string PickType { get; set; }
        /// <summary>
        /// 石重差
        /// </summary>
        public double StoneWeightDiff { get; set; }
        /// <summary>
        /// 银联POS标志
        /// </summary>
        public string UnionPayFlag { get; set; }
        /// <summary>
        /// 电子发票地址
        /// </summary>
        public string EInvoiceUrl { get; set; }
        /// <summary>
        /// 申请开始时间
        /// </summary>
        public string RequestBeginTime { get; set; }
        /// <summary>
        /// 申请结束时间
        /// </summary>
        public string RequestEndTime { get; set; }
        /// <summary>
        /// 配送标志
        /// </summary>
        public string DeliveryFlag { get; set; }
        /// <summary>
        /// 助记码
        /// </summary>
        public string MnemonicCode { get; set; }
    }
}
