using System;
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 线上零售单数据实体
    /// </summary>
    public class OnLineRetailIndent
    {
        /// <summary>
        /// ID标识
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string VoucherId { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        public string BranchId { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string POSStorageId { get; set; }

        /// <summary>
        /// 会员
        /// </summary>
        public string VipId { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Sent alongside State. Nothing in this class keeps the two consistent.
        /// </summary>
        public string StatusName { get; set; }

        /// <summary>
        /// 订单应付金额
        /// </summary>
        public double OrderAmt { get; set; }

        /// <summary>
        /// 订单实收金额
        /// </summary>
        public double ReceivalAmt { get; set; }

        /// <summary>
        /// 自提时间
        /// </summary>
        public string PickUpDate { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string OperId { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperDate { get; set; }

        /// <summary>
        /// 操作门店
        /// </summary>
        public string OperBranchId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 外部编号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        public string Consignee { get; set; }

        /// <summary>
        /// 收货人地址
        /// </summary>
        public string ConAddr { get; set; }

        /// <summary>
        /// 收货人手机号码
        /// </summary>
        public string ConMobile { get; set; }

        /// <summary>
        /// 下单人手机号码
        /// </summary>
        public string VipMobile { get; set; }

        /// <summary>
        /// 发货时间
        /// </summary>
        public string SendDate { get; set; }

        /// <summary>
        /// 线上零售明细单
        /// </summary>
        public System.Collections.Generic.List<OnLineRetailIndentEntry> OnLRetailIndentList { get; set; }

        /// <summary>
        /// 线上零售收款单
        /// </summary>
        public System.Collections.Generic.List<OnLinePay> OnLinePayList { get; set; }

        /// <summary>
        /// 同步到POS端状态
        /// </summary>
        public string Other3 { get; set; }

        /// <summary>
        /// 会员卡价格政策
        /// </summary>
        public string VipClsId { get; set; }
    }

    /// <summary>
    /// 批量修改 API端付款结果 POS端付款结果类
    /// </summary>
    public class UpdatePaymentRequest
    {
        /// <summary>
        /// ID标识串
        /// </summary>
        public string Ids { get; set; }
    }

    /// <summary>
    /// 同步支付方式实体类
    /// </summary>
    public class PaymentEntity
    {
        /// <summary>
        /// 支付方式id
        /// </summary>
        public string PaymentId { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 支付大类
        /// </summary>
        public string Flag { get; set; }

        /// <summary>
        /// 支付小类
        /// </summary>
        public string PosFlag { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 功能编码
        /// </summary>
        public string Func { get; set; }

        /// <summary>
        /// 金钱钥匙显示输入框位置
        /// </summary>
        public string orderNum { get; set; }

        /// <summary>
        /// 是否显示输入框（1:显示 0:不显示）
        /// </summary>
        public string IsshowNo { get; set; }

        /// <summary>
        /// 金额键名功能名称
        /// </summary>
        public string keyName { get; set; }

        /// <summary>
        /// 是否打开钱箱
        /// </summary>
        public string OpenMoneyBox { get; set; }

        /// <summary>
        /// 重打小票是否允许重复使用标志
        /// </summary>
        public string RepeatFlag { get; set; }

        /// <summary>
        /// 取整方式
        /// </summary>
        public string RoundFlag { get; set; }

        /// <summary>
        /// 取整积分
        /// </summary>
        public string Integral { get; set; }

    }

    /// <summary>
    /// Every member is text, including amounts, rates, sequence and dates. Callers must parse them
    /// and handle null or empty values themselves.
    /// </summary>
    public class RetailPayEntity
    {
        public string FlowId { get; set; }

        public string SheetId { get; set; }

        public string Sequence { get; set; }

        public string SellWay { get; set; }

        public string PayWay { get; set; }

        public string PayWayName { get; set; }

        public string CardId { get; set; }

        public string CoinId { get; set; }

        public string ExchangeRate { get; set; }

        /// <summary>
        /// Text, unlike the double amounts on OnLineRetailIndent. Comparing payments with OrderAmt
        /// needs a parse first, for example "12.50" to 12.5.
        /// </summary>
        public string PayAmt { get; set; }

        public string CardBalance { get; set; }

        public string Memo { get; set; }

        public string PayPresentAmt { get; set; }

        public string PayDate { get; set; }

        public string IsOnLineGift { get; set; }

        public string OrderId { get; set; }

    }

    /// <summary>
    /// Id and TareWeight are value types. A payload without them yields 0 and 0.0, so a real zero
    /// cannot be told apart from a missing value.
    /// </summary>
    public class TareSettingEntity
    {

        public int Id { get; set; }

        public string Name { get; set; }
        /// <summary>
        /// 皮重
        /// </summary>
        public double TareWeight { get; set; }
        /// <summary>
        /// 功能编码
        /// </summary>
        public string Func { get; set; }
    }

    /// <summary>
    /// 下载拣货参数通用参数类
    /// </summary>
    public class PickingEntity
    {
        /// <summary>
        /// 详情 单号
        /// </summary>
        public string PickingNo { get; set; }

        /// <summary>
        /// 详情 名称
        /// </summary>
        public string PickingName { get; set; }

        /// <summary>
        /// 详情 方式0-按商品型号批量拣货，1-按业务单据拣货
        /// </summary>
        public string Func { get; set; }

        /// <summary>
        /// 拣货人员列表
        /// </summary>
        public List<PickingOperatorEntity> PickingOperator { get; set; }

        /// <summary>
        /// 按商品型号批量拣货 对象列表
        /// </summary>
        public List<PickingItemEntity> PickingItem { get; set; }
    }

    /// <summary>
    /// 拣货人员实体类
    /// </summary>
    public class PickingOperatorEntity
    {
        /// <summary>
        /// 拣货单号
        /// </summary>
        public string PickingNo { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string OperatoeId { get; set; }
    }

    /// <summary>
    /// 按商品型号批量拣货 对象 实体类
    /// </summary>
    public class PickingItemEntity
    {

        /// <summary>
        /// 拣货单号
        /// </summary>
        public string PickingNo { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public int Sequence { get; set; }

        /// <summary>
        /// 商品型号
        /// </summary>
        public string ItemId { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string Barcode { get; set; }
    }

    /// <summary>
    /// 拣货业务表体
    /// </summary>
    public class PickBranchItemEntity
    {
        /// <summary>
        /// A double here, while RetailPayEntity carries FlowId as text. Moving a value between the
        /// two needs an explicit conversion.
        /// </summary>
        public double FlowId { get; set; }

        public string SheetId { get; set; }

        /// <summary>
        /// An int here but text in RetailPayEntity. A missing value reads as 0.
        /// </summary>
        public int Sequence { get; set; }

        public string PickState { get; set; }

        public string BranchId { get; set; }

        public string ItemId { get; set; }

        public string Barcode { get; set; }

        public string BoxId { get; set; }

        public string OperId { get; set; }

        /// <summary>
        /// Non-nullable, so a member missing from the JSON leaves DateTime.MinValue, and a JSON
        /// null fails deserialization in Newtonsoft.Json instead of reading as empty.
        /// </summary>
        public DateTime PickTime { get; set; }

        /// <summary>
        /// PsQty and PickQty are doubles, so fractional quantities such as 1.5 pass through
        /// unchanged.
        /// </summary>
        public double PsQty { get; set; }

        public double PickQty { get; set; }

        /// <summary>
        /// Stored as received. Nothing in this class keeps it in step with PsQty and PickQty.
        /// </summary>
        public double DiffQty { get; set; }

        public string Flag { get; set; }

        /// <summary>
        /// Same rule as PickTime: an absent value reads as DateTime.MinValue and a null value fails
        /// deserialization.
        /// </summary>
        public DateTime OperDate { get; set; }

        public string Func { get; set; }
    }
}
