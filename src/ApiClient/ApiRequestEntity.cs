using System;
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 新电导排队券支付单
    /// </summary>
    public class EvtatixPayTickeEntity
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public string FlowId { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string cBill_C { get; set; }
        /// <summary>
        /// 核销码
        /// </summary>
        public string couponCode { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime dbusiness { get; set; }
        /// <summary>
        /// 排队券说明
        /// </summary>
        public string couponDesc { get; set; }
        /// <summary>
        /// 券金额
        /// </summary>
        public decimal couponPrice { get; set; }
        /// <summary>
        /// 抵扣金额
        /// </summary>
        public decimal couponDiscountPrice { get; set; }
        /// <summary>
        /// 优惠金额=券金额-抵扣金额
        /// </summary>
        public decimal disamount { get; set; }
        /// <summary>
        /// 券状态
        /// </summary>
        public string couponState { get; set; }
        /// <summary>
        /// 券名称
        /// </summary>
        public string couponName { get; set; }
        /// <summary>
        /// 过期时间
        /// </summary>
        public DateTime expireDate { get; set; }
        /// <summary>
        /// 领取时间
        /// </summary>
        public DateTime buyingDate { get; set; }
        /// <summary>
        /// 使用时间
        /// </summary>
        public DateTime usingDate { get; set; }
        /// <summary>
        /// 券类别
        /// </summary>
        public string couponType { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string operid { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string other2 { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int couponNum { get; set; }

        /// <summary>
        /// 所有券码，以；分隔
        /// </summary>
        public string couponAllCode { get; set; }

    }



    /// <summary>
    /// 小程序收呗交易流水
    /// </summary>
    public class ShoubeiPayEntity
    {

        /// <summary>
        /// 排队帐单Id
        /// </summary>
        public string SheetId { get; set; }
        /// <summary>
        /// 支付方式(1：微信，2：支付宝，3：现金，4：豆豆卡，5：储值卡，6：银行卡，7：优惠券）
        /// </summary>
        public string pay_type { get; set; }
        /// <summary>
        /// 商户名（相对总店）
        /// </summary>
        public string mch_name { get; set; }
        /// <summary>
        /// 门店名（相对分店）
        /// </summary>
        public string shop_name { get; set; }
        /// <summary>
        /// 门店号（相对分店）
        /// </summary>
        public string shop_no { get; set; }
        /// <summary>
        /// 商户号（相对总店）
        /// </summary>
        public string mch_no { get; set; }
        /// <summary>
        /// 平台交易编号
        /// </summary>
        public string pay_trace_no { get; set; }
        /// <summary>
        /// 平台支付时间
        /// </summary>
        public string pay_time { get; set; }
        /// <summary>
        /// 平台支付金额
        /// </summary>
        public string total_amount { get; set; }
        /// <summary>
        /// 平台退款时间
        /// </summary>
        public string end_time { get; set; }
        /// <summary>
        /// 通道交易编号
        /// </summary>
        public string td_trade_no { get; set; }
        /// <summary>
        /// 微信交易编号(
        /// </summary>
        public string trade_no { get; set; }
        /// <summary>
        /// 渠道交易编号( 微信、支付宝、银联)
        /// </summary>
        public string qd_trade_no { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string attach { get; set; }
        /// <summary>
        /// 实付金额(判断 是否异常（实付金额与支付金额不同）)
        /// </summary>
        public string receipt_amount { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public string sign { get; set; }
        /// <summary>
        /// 交易用户（微信标识openid\支付宝标识biyerid\银联标识偏移值）
        /// </summary>
        public string user_id { get; set; }
        /// <summary>
        /// 交易状态（SUCCESS-支付成功、REFUND-转入退款、NOTPAY-未支付、CLOSED-已关闭、REVOKED-已撤销(）、USERPAYING-用户支付中、PAYERROR-支付失败）
        /// </summary>
        public string trade_state { get; set; }
        /// <summary>
        /// 平台退款编号
        /// </summary>
        public string refund_trace_no { get; set; }
        /// <summary>
        /// 通道退款编号
        /// </summary>
        public string refund_no { get; set; }
        /// <summary>
        /// 渠道退款编号（相对于微信）
        /// </summary>
        public string qd_refund_no { get; set; }
        /// <summary>
        /// 单据类型（参考：FlowType，含：小程序批量消费、小程序退单等）
        /// </summary>
        public string type { get; set; }

    }
    //消费流水-银联扫码
    public class UnionPayEntity
    {

        /// <summary>
        /// 流水值
        /// </summary>
        public decimal FlowId { get; set; }

        /// <summary>
        /// 排队编号
        /// </summary>
        public string sheetId { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string outTradeNo { get; set; }

        /// <summary>
        /// 8 SHA256
        ///9 SM2国密
        /// </summary>
        public string signType { get; set; }

        /// <summary>
        /// 交易类型
        /// </summary>
        public string txnType { get; set; }

        /// <summary>
        /// 交易金额
        /// </summary>
        public string txnAmt { get; set; }

        /// <summary>
        ///  商户号（收呗商户编码: wechatShouBei-消费微信 alipayShouBei-消费支付宝 posShouBei-微信刷卡支付 取银联主扫提供心的字段）
        /// </summary>
        public string merNo { get; set; }

        /// <summary>
        /// 终端号  取银联主扫提供心的字段
        /// </summary>
        public string posNo { get; set; }

        /// <summary>
        ///  支付方式     10  消费支付宝
        ///  20  消费微信
        ///  40  消费银联二维码
        ///  42  消费银联条码
        ///  51  退货支付宝
        ///  52  退货微信
        /// </summary>
        public string payType { get; set; }

        /// <summary>
        /// 原始交易类型   原交易类型
        /// </summary>
        public string orgTxnType { get; set; }

        /// <summary>
        /// 票据号
        /// </summary>
        public string invNo { get; set; }

        /// <summary>
        /// 系统跟踪号
        /// </summary>
        public string sysTrace { get; set; }

        /// <summary>
        /// 交易时间
        /// </summary>
        public string txnTime { get; set; }

        /// <summary>
        /// 授权码   主扫反扫记授权号，付款码为授权号，二维码为授权码
        /// </summary>
        public string authNo { get; set; }

        /// <summary>
        /// 检索参考号
        /// </summary>
        public string rrn { get; set; }

        /// <summary>
        /// 核心交易处理时间
        /// </summary>
        public string bankCode { get; set; }

        /// <summary>
        /// 商户号   核心的商户编号
        /// </summary>
        public string mid { get; set; }

        /// <summary>
        ///  终端号    核心的终端编号
        /// </summary>
        public string tid { get; set; }

        /// <summary>
        ///  交易流水号
        /// </summary>
        public string tradeNo { get; set; }

        /// <summary>
        ///  应答状态
        /// </summary>
        public string rspStatus { get; set; }

        /// <summary>
        ///  应答码
        /// </summary>
        public string rc { get; set; }

        /// <summary>
        ///  应答码描述
        /// </summary>
        public string rspText { get; set; }

        /// <summary>
        ///  卡号掩码
        /// </summary>
        public string pan { get; set; }

        /// <summary>
        ///  券金额   优惠金额
        /// </summary>
        public string promotion_amount { get; set; }

        /// <summary>
        ///  实付金额
        /// </summary>
        public string real_amount { get; set; }


        /// <summary>
        ///  备用字段
        /// </summary>
        public string memo { get; set; }


    }
    /// <summary>
    /// One sale header sent to the back office; InsertRetailEntityRequest carries a list of these,
    /// so keep the Id prefix consistent with that request's IsYS flag (an "SS" Id goes with IsYS
    /// true). None of the list and object properties has an initializer, so Details,
    /// RetailPayDetails, EvtatixPayTgqList, ShoubeiPayList, UnionPayList and the rest stay null until
    /// the caller assigns them, and a receiver has to tell a null list apart from an empty one.
    /// IntegralFlow is the only nullable number here, so leaving it unset gives null, which is not
    /// the same as 0. BusinessDate, OperDate and DutyTime are plain strings that this class never
    /// formats or checks, so the caller must put OperDate in the stated pattern with four fraction
    /// digits, e.g. 2000-01-01 08:30:00.1234. TicketChangedFlag is read by character position, so
    /// each character must sit in its own place; for example "110" sets the first two flags and not
    /// the third.
    /// </summary>
    public class RetailEntity
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 消费类型（1:零售）
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 分店编号
        /// </summary>
        public string BranchId { get; set; }
        /// <summary>
        /// 业务类型（1：正常销售，6：汇总销售，11：自提销售，12：配送销售）
        /// </summary>
        public string SellWay { get; set; }
        /// <summary>
        /// 排队券编号
        /// </summary>
        public string VoucherId { get; set; }
        /// <summary>
        /// 消费金额
        /// </summary>
        public double Amount { get; set; }
        /// <summary>
        /// 消费积分（抵现金额）
        /// </summary>
        public double SheetIntegralAmt { get; set; }
        /// <summary>
        /// 积分流向（抵现后=消费积分-（消费金额-应付现金差额）*.券可获得积分规则：抵现前）
        /// </summary>
        public double? IntegralFlow { get; set; }
        /// <summary>
        /// 获得奖励（不使用即，不加操作）
        /// </summary>
        public double EarnedReward { get; set; }
        /// <summary>
        /// 回调参数（业务生成单据后将自动回调方法，status状态0：正常，status_note状态值为sheetId,sheetId:值为123456）
        /// </summary>
        public string CrmReceiptNo { get; set; }
        /// <summary>
        /// 小票明细标记第1位：小票使用标志（“1”为使用小票明细提交）。第2位：赠品范围（“1”为赠品完全不赚积分），第3位：赠品价格（“1”为赠品价格为0）
        /// </summary>
        public string TicketChangedFlag { get; set; }
        /// <summary>
        /// 班次
        /// </summary>
        public string ShiftId { get; set; }
        /// <summary>
        /// 业务日期
        /// </summary>
        public string BusinessDate { get; set; }
        /// <summary>
        /// 会员卡号（为了积分回收兼容）
        /// </summary>
        public string VipId { get; set; }
        /// <summary>
        /// 售货员
        /// </summary>
        public string OperId { get; set; }
        /// <summary>
        /// 操作时间（yyyy-MM-dd HH:mm:ss.ffff）
        /// </summary>
        public string OperDate { get; set; }
        /// <summary>
        /// 录入分店
        /// </summary>
        public string OperBranchId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 事务处理标志
        /// </summary>
        public string TransFlag { get; set; }
        /// <summary>
        /// 唯一性字符串
        /// </summary>
        public string UniquenessStr { get; set; }
        /// <summary>
        /// 上班时间
        /// </summary>
        public string DutyTime { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string O2oOrderno { get; set; }
        /// <summary>
        /// pos机编号
        /// </summary>
        public string PosId { get; set; }
        /// <summary>
        /// 是否标识E营地单据
        /// </summary>
        public string SheetSource { get; set; }
        /// <summary>
        /// 零售单价目表
        /// </summary>
        public List<RetailEntryEntity> Details { get; set; }
        /// <summary>
        /// 零售交易支付信息
        /// </summary>
        public List<RetailPayEntity> RetailPayDetails { get; set; }
        /// <summary>
        /// 会员终端快速消费会员现金流
        /// </summary>
        public List<VipCashFlowEntity> VipCashFlowDetails { get; set; }
        /// <summary>
        /// 零售预约单信息
        /// </summary>
        public RetailIndentEntity RetailIndent { get; set; }
        /// <summary>
        /// 订单配送单
        /// </summary>
        public List<DeliveryNoteEntity> DeliveryNoteList { get; set; }
        /// <summary>
        /// 配送单补录退货
        /// </summary>
        public List<DeliveryReturnStockEntity> DeliveryRSList { get; set; }
        /// <summary>
        /// E零售客户资料
        /// </summary>
        public RetailCustomerEntity RetailCustomer { get; set; }
        /// <summary>
        /// E营地零售对象
        /// </summary>
        public List<ZFBRetailEntryEntity> evtatixDetails { get; set; }
        /// <summary>
        /// 新电导排队券支付单
        /// </summary>
        public List<EvtatixPayTickeEntity> EvtatixPayTgqList { get; set; }
        /// <summary>
        /// 单据完成回调时发送消息
        /// </summary>
        public string SendWxMsg { get; set; }
        /// <summary>
        /// 小程序收呗交易流水
        /// </summary>
        public List<ShoubeiPayEntity> ShoubeiPayList { get; set; }
        /// <summary>
        /// 消费交易支付信息_银联扫码
        /// </summary>
        public List<UnionPayEntity> UnionPayList { get; set; }
        /// <summary>
        /// 零售单价目表_银联扫码
        /// </summary>
        public List<UnionPayRetailEntryEntity> UnionPayRetailList { get; set; }
        /// <summary>
        /// 生鲜码抵用券单明细
        /// </summary>
        public List<FreshDiscountCodeEntryEntity> FreshDiscountCodeList { get; set; }
        //配送方式（云商：“SS”）
        public string YSshippingType { get; set; }
    }

    /// <summary>
    /// 消费表数据新增接口
    /// </summary>
    public class InsertRetailEntityRequest
    {
        /// <summary>
        /// 消费表集合
        /// </summary>
        public List<RetailEntity> list { get; set; }
        /// <summary>
        /// 是否是云商 可以由单据号前缀识别，SS前缀-云商，其余是E保姆(目前E保姆是：1，FN生鲜)
        /// </summary>
        public Boolean IsYS { get; set; }
    }

    /// <summary>
    /// 通过换货单号回写本商城的退货单状态
    /// </summary>
    public class UpdateStateByReturnIdRequest
    {
        /// <summary>
        /// 换货单号
        /// </summary>
        public string returnAmtIdNum { get; set; }
    }

}
