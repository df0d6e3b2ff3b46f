/*
 * Plain data classes that describe request bodies for enquiry orders, BOM back-calculation
 * processing sheets, distribution receiving notes, supplier receiving notes, item status lists and
 * branch stock-cost lookups. None of the types has behaviour, constructors or initializers, so
 * every property stays null, zero or false until a caller assigns it. Each save-and-approve
 * request pairs one header entity with a list of SheetDetail rows and an IsApprove flag, and the
 * enquiry request also carries a RetailPayEntity list and a ZFBRetailEntryEntity. Header entities
 * keep operator, approver, status flags and most dates as strings, while ProcessingEntity uses
 * DateTime and nests its own ProcessingEntryEntity list instead of SheetDetail. Amounts, prices
 * and quantities are doubles throughout.
 */
using System;
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 点单请求条目
    /// </summary>
    public class EnquiryRequest
    {
        /// <summary>Id（SaveEnquiry后返回的Id）</summary>
        public string Id { get; set; }
        /// <summary>单据类型</summary>
        public string Type { get; set; }
        /// <summary>门店ID</summary>
        public string BranchId { get; set; }
        /// <summary>配送中心ID</summary>
        public string DCBranchId { get; set; }
        /// <summary>有效日期</summary>
        public string ValidityDate { get; set; }
        /// <summary>服务员工ID</summary>
        public string SalesMan { get; set; }
        /// <summary>金额</summary>
        public double Amount { get; set; }
        /// <summary>订单金额</summary>
        public double OrderAmount { get; set; }
        /// <summary>接受标志0未接受1已接受2已配送3已接受申请已配送 可重复发送</summary>
        public string ReceiveStatus { get; set; }
        /// <summary>操作员ID</summary>
        public string OperId { get; set; }
        /// <summary>操作时间</summary>
        public string OperDate { get; set; }
        /// <summary>操作员门店</summary>
        public string OperBranchId { get; set; }
        /// <summary>审核人</summary>
        public string ApproveOper { get; set; }
        /// <summary>审核时间</summary>
        public string ApproveDate { get; set; }
        /// <summary>审核标志 0未审核 1已审核 2已取消</summary>
        public string ApproveFlag { get; set; }
        /// <summary>生效标志0生效 1失效</summary>
        public string EffectFlag { get; set; }
        /// <summary>
        /// Goes with CancelDate and CancelReason below. The ApproveFlag summary lists 2 as
        /// cancelled, but nothing in this class links these fields to that flag value, so keeping
        /// them consistent is up to the code that fills the request.
        /// </summary>
        public string CancelOper { get; set; }
        /// <summary>
        /// Has no summary and, like every property here, stays null unless a caller assigns it,
        /// because the class sets no defaults.
        /// </summary>
        public string TemplateId { get; set; }
        /// <summary>
        /// Held as a string, like OperDate and ApproveDate on this class, whereas ProcessingEntity
        /// uses DateTime. Its text format is whatever the caller supplies, because nothing here
        /// parses or checks it.
        /// </summary>
        public string CancelDate { get; set; }
        /// <summary>
        /// Free text with no length or content check in this class; an empty or null value is
        /// stored as given.
        /// </summary>
        public string CancelReason { get; set; }
        /// <summary>
        /// DeliveryReceiving and ReceivingNote use the same name and document it as the stock
        /// in/out stocktake id, and ReceivingNote notes that it may be empty. This class gives no
        /// such note.
        /// </summary>
        public string StageId { get; set; }
        /// <summary>
        /// Free-text remark, documented as 备注 on the other header classes; it is stored as given
        /// with no trimming or validation.
        /// </summary>
        public string Memo { get; set; }
    }

    /// <summary>
    /// 保存并审核点单请求体
    /// </summary>
    public class SaveAndApproveEnquiryRequestRequest
    {
        /// <summary>请求实体</summary>
        public EnquiryRequest EnquiryRequest { get; set; }
        /// <summary>单据明细</summary>
        public List<SheetDetail> ItemAndItemQty { get; set; }
        /// <summary>支付列表(点单支付方式)</summary>
        public List<RetailPayEntity> ListPay { get; set; }
        /// <summary>小店支付宝订单信息</summary>
        public ZFBRetailEntryEntity EvtatixInfo { get; set; }
        /// <summary>是否审核</summary>
        public bool IsApprove { get; set; }
    }

    /// <summary>
    /// 加工(BOM反算)单个门店明细条目
    /// </summary>
    public class ProcessingEntryEntity
    {
        /// <summary>单号</summary>
        public string SheetId { get; set; }
        /// <summary>序号</summary>
        public int Sequence { get; set; }
        /// <summary>商品ID</summary>
        public string ItemId { get; set; }
        /// <summary>加工数量</summary>
        public double ProcessingQty { get; set; }
        /// <summary>零售价</summary>
        public double RetailPrice { get; set; }
        /// <summary>材料编码（不需要传递）</summary>
        public string Flag { get; set; }
    }
    
    /// <summary>
    /// 加工(BOM反算)单个门店信息
    /// </summary>
    public class ProcessingEntity
    {
        /// <summary>单号</summary>
        public string Id { get; set; }
        /// <summary>单据类型</summary>
        public string Type { get; set; }
        /// <summary>门店ID</summary>
        public string BranchId { get; set; }
        /// <summary>BOM（固定405）</summary>
        public string BOMId { get; set; }
        /// <summary>操作员ID</summary>
        public string OperId { get; set; }
        /// <summary>操作时间</summary>
        public DateTime OperDate { get; set; }
        /// <summary>审核人</summary>
        public string ApproveOper { get; set; }
        /// <summary>审核时间</summary>
        public DateTime ApproveDate { get; set; }
        /// <summary>审核标志</summary>
        public string ApproveFlag { get; set; }
        /// <summary>备注</summary>
        public string Memo { get; set; }
        /// <summary>单据明细</summary>
        public List<ProcessingEntryEntity> Details { get; set; }
    }
    
    /// <summary>
    /// 配送入库单
    /// </summary>
    public class DeliveryReceiving
    {
        /// <summary>单据编码、流水号</summary>
        public string Id { get; set; }
        /// <summary>单据类型(11配入101配出)</summary>
        public string Type { get; set; }
        /// <summary>出入库标志 0出库 1入库</summary>
        public string IOFlag { get; set; }
        /// <summary>门店(201)</summary>
        public string BranchId { get; set; }
        /// <summary>目标门店(站点)</summary>
        public string DCBranchId { get; set; }
        /// <summary>列印号</summary>
        public string VoucherId { get; set; }
        /// <summary>金额</summary>
        public double Amount { get; set; }
        /// <summary>操作员ID</summary>
        public string OperId { get; set; }
        /// <summary>操作时间</summary>
        public string OperDate { get; set; }
        /// <summary>操作员门店</summary>
        public string OperBranchId { get; set; }
        /// <summary>审核人</summary>
        public string ApproveOper { get; set; }
        /// <summary>审核日期</summary>
        public string ApproveDate { get; set; }
        /// <summary>审核标志</summary>
        public string ApproveFlag { get; set; }
        /// <summary>出入库盘点id</summary>
        public string StageId { get; set; }
        /// <summary>备注</summary>
        public string Memo { get; set; }
    }

    /// <summary>
    /// 保存并审核配送入库单请求体
    /// </summary>
    public class SaveAndApproveDeliveryReceivingRequest
    {
        /// <summary>配送入库单</summary>
        public DeliveryReceiving DeliveryReceiving { get; set; }
        /// <summary>单据明细</summary>
        public List<SheetDetail> SheetDetailList { get; set; }
        /// <summary>是否审核</summary>
        public bool IsApprove { get; set; }
    }

    /// <summary>
    /// 报损入库
    /// </summary>
    public class ReceivingNote
    {

        /// <summary>单据id</summary>
        public string Id { get; set; }
        /// <summary>单据类型</summary>
        public string Type { get; set; }
        /// <summary>门店</summary>
        public string BranchId { get; set; }
        /// <summary>列印号</summary>
        public string VoucherId { get; set; }
        /// <summary>供应商</summary>
        public string SupplierId { get; set; }
        /// <summary>金额</summary>
        public double Amount { get; set; }
        /// <summary>销售方式</summary>
        public string SaleWay { get; set; }
        /// <summary>税额</summary>
        public double TaxAmt { get; set; }
        /// <summary>付款到期日期</summary>
        public string PayDate { get; set; }
        /// <summary>采购员id</summary>
        public string SalesMan { get; set; }
        /// <summary>操作员id</summary>
        public string OperId { get; set; }
        /// <summary>操作时间</summary>
        public string OperDate { get; set; }
        /// <summary>操作员门店</summary>
        public string OperBranchId { get; set; }
        /// <summary>审核时间</summary>
        public string ApproveDate { get; set; }
        /// <summary>审核人</summary>
        public string ApproveOper { get; set; }
        /// <summary>审核标志</summary>
        public string ApproveFlag { get; set; }
        /// <summary>对账标志</summary>
        public string ReconciliationFlag { get; set; }
        /// <summary>出入库盘点id(可以为空)</summary>
        public string StageId { get; set; }
        /// <summary>备注</summary>
        public string Memo { get; set; }
        /// <summary>打印次数</summary>
        public int PrintCount { get; set; }
        /// <summary>批号</summary>
        public string BatchNumber { get; set; }
    }

    /// <summary>
    /// 保存并审核供应商配送入库
    /// </summary>
    public class SaveAndApproveSupplierDeliveryReceivingRequest
    {
        /// <summary>核心信息model</summary>
        public ReceivingNote ReceivingNote { get; set; }
        /// <summary>单据明细列表类型</summary>
        public List<SheetDetail> SheetDetailList { get; set; }
        /// <summary>是否审核标志</summary>
        public bool IsApprove { get; set; }
    }

    /// <summary>
    /// 单个商品状态(新增,修改,无效)
    /// </summary>
    public class ItemStatusList
    {
        /// <summary>商品ID</summary>
        public string Id { get; set; }
        /// <summary>商品名称</summary>
        public string Name { get; set; }
        /// <summary>单个商品状态</summary>
        public string ItemStatusName { get; set; }
    }

    /// <summary>
    /// 获取最新价格记录
    /// </summary>
    public class ItemStatus
    {
        /// <summary>单据类型</summary>
        public string SheetType { get; set; }
        /// <summary>商品明细</summary>
        public List<ItemStatusList> ItemList { get; set; }
    }

    /// <summary>
    /// 获取某配送中心商品的库存成本信息-请求体类型
    /// </summary>
    public class BranchItemCost
    {
        /// <summary>门店ID</summary>
        public string BranchId { get; set; }
        /// <summary>单据明细</summary>
        public List<SheetDetail> List { get; set; }
    }
}
