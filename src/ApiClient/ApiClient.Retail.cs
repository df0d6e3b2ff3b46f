/*
 * Plain data holders for retail orders, stock-up notes, delivery returns, recipient details and
 * payment flow records. Each class pairs private backing fields with unvalidated get/set
 * properties. Three header classes carry their lines in a List property: RetailIndentEntity holds
 * RetailIndentEntityEntity items, DeliveryNoteEntity holds DeliveryNoteEntityEntity items, and
 * DeliveryReturnStockEntity holds DeliveryReturnStockEntityEntity items. Nothing here computes,
 * checks or links values, so totals, sequences and header-to-line references agree only if callers
 * set them that way. Dates are stored as strings and amounts as double, with no parsing or
 * rounding.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 零售单实体类
    /// </summary>
    public class RetailIndentEntity
    {
        /// <summary>
        /// 零售单ID
        /// </summary>
        private string _id;

        /// <summary>
        /// Free-form text with no fixed set of codes enforced here, so any value, including null,
        /// is stored as given.
        /// </summary>
        private string _type;

        /// <summary>
        /// Kept as text and never checked against any other record in this class; a new instance
        /// leaves it null.
        /// </summary>
        private string _voucherId;

        /// <summary>
        /// 所属机构
        /// </summary>
        private string _branchId;

        /// <summary>
        /// POS机构库房
        /// </summary>
        private string _posStorageId;

        /// <summary>
        /// 会员号
        /// </summary>
        private string _vipId;

        /// <summary>
        /// 单据状态
        /// </summary>
        private string _state;

        /// <summary>
        /// Independent of _receivalAmt and of the line list, so setting one never updates another.
        /// For example, OrderAmt 100 and ReceivalAmt 80 coexist with no difference recorded
        /// anywhere. As a double it reads 0 on a new instance.
        /// </summary>
        private double _orderAmt;

        /// <summary>
        /// 实收金额
        /// </summary>
        private double _receivalAmt;

        /// <summary>
        /// 取货日期
        /// </summary>
        private string _pickUpDate;

        /// <summary>
        /// 操作员
        /// </summary>
        private string _operId;

        /// <summary>
        /// 操作日期
        /// </summary>
        private string _operDate;

        /// <summary>
        /// 操作机构
        /// </summary>
        private string _operBranchId;

        /// <summary>
        /// 备注
        /// </summary>
        private string _memo;

        /// <summary>
        /// Stays null until a list is assigned. Readers of RetailIndentList must check for null
        /// before iterating, and code building an order must assign a new list before calling Add.
        /// </summary>
        private List<RetailIndentEntityEntity> _retailIndentList;

        /// <summary>
        /// Each property in these classes passes straight through to its backing field: the getter
        /// returns what was last set, and the setter stores the value without trimming, validation
        /// or change notification.
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string VoucherId
        {
            get { return _voucherId; }
            set { _voucherId = value; }
        }

        public string BranchId
        {
            get { return _branchId; }
            set { _branchId = value; }
        }

        /// <summary>
        /// Under Json.NET's default settings a public property's exact spelling, here with the
        /// upper-case POS prefix, becomes its JSON key, so renaming the property changes the
        /// serialized shape; the private fields themselves are not written.
        /// </summary>
        public string POSStorageId
        {
            get { return _posStorageId; }
            set { _posStorageId = value; }
        }

        public string VipId
        {
            get { return _vipId; }
            set { _vipId = value; }
        }

        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Returns only the stored figure and is not summed from RetailIndentList, so after lines
        /// are edited the caller has to set OrderAmt again for the two to agree.
        /// </summary>
        public double OrderAmt
        {
            get { return _orderAmt; }
            set { _orderAmt = value; }
        }

        public double ReceivalAmt
        {
            get { return _receivalAmt; }
            set { _receivalAmt = value; }
        }

        /// <summary>
        /// Date properties hold strings, so whatever text is assigned comes back unchanged.
        /// Comparing two values orders them as text, which matches time order only when both share
        /// one fixed-width format.
        /// </summary>
        public string PickUpDate
        {
            get { return _pickUpDate; }
            set { _pickUpDate = value; }
        }

        public string OperId
        {
            get { return _operId; }
            set { _operId = value; }
        }

        public string OperDate
        {
            get { return _operDate; }
            set { _operDate = value; }
        }

        public string OperBranchId
        {
            get { return _operBranchId; }
            set { _operBranchId = value; }
        }

        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        /// <summary>
        /// Returns the same list instance that was assigned, not a copy, so adding to or removing
        /// from the returned list changes this order's lines directly.
        /// </summary>
        public List<RetailIndentEntityEntity> RetailIndentList
        {
            get { return _retailIndentList; }
            set { _retailIndentList = value; }
        }
    }

    /// <summary>
    /// 备货单明细实体类
    /// </summary>
    public class DeliveryNoteEntityEntity
    {
        /// <summary>
        /// 流水ID
        /// </summary>
        private double _flowId;

        /// <summary>
        /// 出货单号
        /// </summary>
        private string _sheetId;

        /// <summary>
        /// 序号
        /// </summary>
        private double _sequence;

        /// <summary>
        /// 商品ID
        /// </summary>
        private string _itemId;

        /// <summary>
        /// 实收数量
        /// </summary>
        private double _actualQty;

        /// <summary>
        /// 原始单价
        /// </summary>
        private double _originalPrice;

        /// <summary>
        /// 实际单价
        /// </summary>
        private double _actualPrice;

        /// <summary>
        /// 小计金额
        /// </summary>
        private double _subAmt;

        /// <summary>
        /// 营业员
        /// </summary>
        private string _assistantId;

        /// <summary>
        /// 备注
        /// </summary>
        private string _memo;

        /// <summary>
        /// 取货类型
        /// </summary>
        private string _pickUpType;

        /// <summary>
        /// A double here, but a string in ZFBRetailEntryEntity.FlowId, so values cannot move
        /// between the two without an explicit conversion.
        /// </summary>
        public double FlowId
        {
            get { return _flowId; }
            set { _flowId = value; }
        }

        /// <summary>
        /// The only field naming a line's sheet. Nothing checks that it equals the owning
        /// DeliveryNoteEntity.Id, so a line placed in a note's list may carry a different value.
        /// </summary>
        public string SheetId
        {
            get { return _sheetId; }
            set { _sheetId = value; }
        }

        /// <summary>
        /// A double in this class but an int in DeliveryReturnStockEntityEntity. A whole number
        /// such as 3 fits both, but only this class can hold a fractional sequence. Duplicates are
        /// not rejected.
        /// </summary>
        public double Sequence
        {
            get { return _sequence; }
            set { _sequence = value; }
        }

        public string ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// No sign or range check: zero, negative or very large quantities are stored as given.
        /// </summary>
        public double ActualQty
        {
            get { return _actualQty; }
            set { _actualQty = value; }
        }

        public double OriginalPrice
        {
            get { return _originalPrice; }
            set { _originalPrice = value; }
        }

        public double ActualPrice
        {
            get { return _actualPrice; }
            set { _actualPrice = value; }
        }

        /// <summary>
        /// Stored, not computed. Setting ActualQty to 2 and ActualPrice to 3.5 leaves SubAmt at its
        /// last assigned value (0 on a new instance) rather than 7.
        /// </summary>
        public double SubAmt
        {
            get { return _subAmt; }
            set { _subAmt = value; }
        }

        public string AssistantId
        {
            get { return _assistantId; }
            set { _assistantId = value; }
        }

        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        /// <summary>
        /// Plain text with no allowed-value check; a new line leaves it null.
        /// </summary>
        public string PickUpType
        {
            get { return _pickUpType; }
            set { _pickUpType = value; }
        }
    }

    /// <summary>
    /// 备货单实体类
    /// </summary>
    public class DeliveryNoteEntity
    {
        /// <summary>
        /// 出货单号
        /// </summary>
        private string _id;

        /// <summary>
        /// 业务类型
        /// </summary>
        private string _type;

        /// <summary>
        /// Text reference with no format check; null until assigned.
        /// </summary>
        private string _voucherId;

        /// <summary>
        /// 所属机构
        /// </summary>
        private string _branchId;

        /// <summary>
        /// Branch code kept separately from _branchId; nothing here requires the two to differ or
        /// to match.
        /// </summary>
        private string _dcBranchId;

        private string _operId;

        private string _operDate;

        /// <summary>
        /// Set independently of _receivalAmt, _sheetAmt and the line list.
        /// </summary>
        private double _orderAmt;

        /// <summary>
        /// 实收金额
        /// </summary>
        private double _receivalAmt;

        /// <summary>
        /// 送货人
        /// </summary>
        private string _deliveryOper;

        /// <summary>
        /// _operId1/_operDate1 and _operId2/_operDate2 are two more operator-and-date pairs beside
        /// _operId/_operDate. No pair is tied to _status, so each may be filled or left null in any
        /// combination.
        /// </summary>
        private string _operId1;

        private string _operDate1;

        /// <summary>
        /// 收款员
        /// </summary>
        private string _payee;

        /// <summary>
        /// Not derived from _orderAmt, _receivalAmt or the lines. Three lines with SubAmt 10 each
        /// still leave SheetAmt at 0 until 30 is assigned.
        /// </summary>
        private double _sheetAmt;

        /// <summary>
        /// 销售收款流水号
        /// </summary>
        private string _retailPayFlowId;

        private string _operId2;

        private string _operDate2;

        /// <summary>
        /// A plain string with no allowed-value check or transition rule; any assignment, including
        /// null, replaces the previous value.
        /// </summary>
        private string _status;

        private string _memo;

        /// <summary>
        /// Null on a new instance. With Json.NET defaults null values are still written, so the key
        /// appears with a null value rather than being left out.
        /// </summary>
        private string _expressSheetId;

        /// <summary>
        /// Null until a list is assigned, so DeliveryNoteList can be null even for a note whose
        /// amounts are filled in.
        /// </summary>
        private List<DeliveryNoteEntityEntity> _deliveryNoteList;

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string VoucherId
        {
            get { return _voucherId; }
            set { _voucherId = value; }
        }

        public string BranchId
        {
            get { return _branchId; }
            set { _branchId = value; }
        }

        public string DCBranchId
        {
            get { return _dcBranchId; }
            set { _dcBranchId = value; }
        }

        public string OperId
        {
            get { return _operId; }
            set { _operId = value; }
        }

        public string OperDate
        {
            get { return _operDate; }
            set { _operDate = value; }
        }

        public double OrderAmt
        {
            get { return _orderAmt; }
            set { _orderAmt = value; }
        }

        public double ReceivalAmt
        {
            get { return _receivalAmt; }
            set { _receivalAmt = value; }
        }

        public string DeliveryOper
        {
            get { return _deliveryOper; }
            set { _deliveryOper = value; }
        }

        public string OperId1
        {
            get { return _operId1; }
            set { _operId1 = value; }
        }

        public string OperDate1
        {
            get { return _operDate1; }
            set { _operDate1 = value; }
        }

        public string Payee
        {
            get { return _payee; }
            set { _payee = value; }
        }

        public double SheetAmt
        {
            get { return _sheetAmt; }
            set { _sheetAmt = value; }
        }

        public string RetailPayFlowId
        {
            get { return _retailPayFlowId; }
            set { _retailPayFlowId = value; }
        }

        public string OperId2
        {
            get { return _operId2; }
            set { _operId2 = value; }
        }

        public string OperDate2
        {
            get { return _operDate2; }
            set { _operDate2 = value; }
        }

        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        public string ExpressSheetId
        {
            get { return _expressSheetId; }
            set { _expressSheetId = value; }
        }

        /// <summary>
        /// Hands back the stored list reference itself, so changes made through it are seen by
        /// every holder of this note.
        /// </summary>
        public List<DeliveryNoteEntityEntity> DeliveryNoteList
        {
            get { return _deliveryNoteList; }
            set { _deliveryNoteList = value; }
        }
    }

    /// <summary>
    /// 送货退仓明细实体类
    /// </summary>
    public class DeliveryReturnStockEntityEntity
    {
        /// <summary>
        /// A double, like the delivery note line's FlowId; it reads 0 until set.
        /// </summary>
        private double _flowId;

        /// <summary>
        /// Not checked against the owning DeliveryReturnStockEntity.Id.
        /// </summary>
        private string _sheetId;

        /// <summary>
        /// An int, so it reads 0 when unset and cannot hold fractions. Numbering lines and avoiding
        /// duplicates is left to the caller.
        /// </summary>
        private int _sequence;

        private string _itemId;

        /// <summary>
        /// 单位Id
        /// </summary>
        private string _unitId;

        /// <summary>
        /// 退货数量
        /// </summary>
        private double _returnQty;

        /// <summary>
        /// 实际价格
        /// </summary>
        private double _actualPrice;

        /// <summary>
        /// 金额
        /// </summary>
        private double _subAmt;

        /// <summary>
        /// 税率
        /// </summary>
        private double _taxRate;

        /// <summary>
        /// 备注
        /// </summary>
        private string _memo;

        /// <summary>
        /// POS零售价
        /// </summary>
        private double _retailPrice;

        /// <summary>
        /// 取货类型
        /// </summary>
        private string _pickUpType;

        public double FlowId
        {
            get { return _flowId; }
            set { _flowId = value; }
        }

        public string SheetId
        {
            get { return _sheetId; }
            set { _sheetId = value; }
        }

        public int Sequence
        {
            get { return _sequence; }
            set { _sequence = value; }
        }

        public string ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        public string UnitId
        {
            get { return _unitId; }
            set { _unitId = value; }
        }

        /// <summary>
        /// Stored as given; no sign is applied or enforced for a return.
        /// </summary>
        public double ReturnQty
        {
            get { return _returnQty; }
            set { _returnQty = value; }
        }

        public double ActualPrice
        {
            get { return _actualPrice; }
            set { _actualPrice = value; }
        }

        /// <summary>
        /// Not computed. ReturnQty 4 at ActualPrice 2.5 does not set SubAmt to 10; it keeps
        /// whatever was last assigned.
        /// </summary>
        public double SubAmt
        {
            get { return _subAmt; }
            set { _subAmt = value; }
        }

        /// <summary>
        /// No range is enforced, and nothing here applies it to SubAmt or ActualPrice, so the
        /// caller decides its scale and use.
        /// </summary>
        public double TaxRate
        {
            get { return _taxRate; }
            set { _taxRate = value; }
        }

        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        /// <summary>
        /// Kept apart from ActualPrice; neither is set from the other, so the two may differ on the
        /// same line.
        /// </summary>
        public double RetailPrice
        {
            get { return _retailPrice; }
            set { _retailPrice = value; }
        }

        public string PickUpType
        {
            get { return _pickUpType; }
            set { _pickUpType = value; }
        }
    }

    /// <summary>
    /// 送货退仓实体类
    /// </summary>
    public class DeliveryReturnStockEntity
    {
        /// <summary>
        /// 退仓单号
        /// </summary>
        private string _id;

        /// <summary>
        /// 业务类型
        /// </summary>
        private string _type;

        /// <summary>
        /// 出货机构
        /// </summary>
        private string _dcBranchId;

        /// <summary>
        /// 接收机构
        /// </summary>
        private string _branchId;

        /// <summary>
        /// Text with no format or existence check.
        /// </summary>
        private string _voucherId;

        /// <summary>
        /// 单据金额
        /// </summary>
        private double _amount;

        /// <summary>
        /// 操作员
        /// </summary>
        private string _operId;

        /// <summary>
        /// 操作日期
        /// </summary>
        private string _operDate;

        /// <summary>
        /// 操作机构
        /// </summary>
        private string _operBranchId;

        /// <summary>
        /// _approveOper, _approveDate and _approveFlag are set independently. Setting the flag does
        /// not require an operator or date, and clearing it does not clear them.
        /// </summary>
        private string _approveOper;

        private string _approveDate;

        private string _approveFlag;

        /// <summary>
        /// 备注
        /// </summary>
        private string _memo;

        /// <summary>
        /// Free text with no link to any other field here; null until assigned.
        /// </summary>
        private string _stageId;

        /// <summary>
        /// Null until a list is assigned, so Details may be null on a header that already carries
        /// an Amount.
        /// </summary>
        private List<DeliveryReturnStockEntityEntity> _details;

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string DCBranchId
        {
            get { return _dcBranchId; }
            set { _dcBranchId = value; }
        }

        public string BranchId
        {
            get { return _branchId; }
            set { _branchId = value; }
        }

        public string VoucherId
        {
            get { return _voucherId; }
            set { _voucherId = value; }
        }

        /// <summary>
        /// Not summed from Details. Two lines of SubAmt 5 and 7 leave Amount at 0 on a new instance
        /// until 12 is assigned.
        /// </summary>
        public double Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public string OperId
        {
            get { return _operId; }
            set { _operId = value; }
        }

        public string OperDate
        {
            get { return _operDate; }
            set { _operDate = value; }
        }

        public string OperBranchId
        {
            get { return _operBranchId; }
            set { _operBranchId = value; }
        }

        public string ApproveOper
        {
            get { return _approveOper; }
            set { _approveOper = value; }
        }

        public string ApproveDate
        {
            get { return _approveDate; }
            set { _approveDate = value; }
        }

        public string ApproveFlag
        {
            get { return _approveFlag; }
            set { _approveFlag = value; }
        }

        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        public string StageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        /// <summary>
        /// Returns the live list reference, so callers editing it change this return's lines in
        /// place.
        /// </summary>
        public List<DeliveryReturnStockEntityEntity> Details
        {
            get { return _details; }
            set { _details = value; }
        }
    }

    /// <summary>
    /// 会员实体类
    /// </summary>
    public class RetailCustomerEntity
    {
        /// <summary>
        /// An int, so an unset Id reads 0 and cannot be told apart from an explicit 0.
        /// </summary>
        private int _id;
        /// <summary>
        /// Text reference to a sheet, with no check that any such sheet exists.
        /// </summary>
        private string _sheetId;
        private string _consignee;
        /// <summary>
        /// Held as text, so leading zeros, spaces and separators are kept exactly as entered.
        /// </summary>
        private string _conMobile;
        private string _conAddr;
        private string _taker;
        private string _takerMobile;
        /// <summary>
        /// _sendDate and _takeDate are plain strings with no format or ordering check, so a take
        /// date earlier than the send date is accepted.
        /// </summary>
        private string _sendDate;
        private string _takeDate;
        /// <summary>
        /// _conMemo and _takeMemo are separate free-text notes; neither is copied into the other.
        /// </summary>
        private string _conMemo;
        private string _takeMemo;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string SheetId
        {
            get { return _sheetId; }
            set { _sheetId = value; }
        }

        public string Consignee
        {
            get { return _consignee; }
            set { _consignee = value; }
        }

        /// <summary>
        /// 收货人手机
        /// </summary>
        public string ConMobile
        {
            get { return _conMobile; }
            set { _conMobile = value; }
        }

        public string ConAddr
        {
            get { return _conAddr; }
            set { _conAddr = value; }
        }

        public string Taker
        {
            get { return _taker; }
            set { _taker = value; }
        }

        public string TakerMobile
        {
            get { return _takerMobile; }
            set { _takerMobile = value; }
        }

        public string SendDate
        {
            get { return _sendDate; }
            set { _sendDate = value; }
        }

        public string TakeDate
        {
            get { return _takeDate; }
            set { _takeDate = value; }
        }

        public string ConMemo
        {
            get { return _conMemo; }
            set { _conMemo = value; }
        }

        public string TakeMemo
        {
            get { return _takeMemo; }
            set { _takeMemo = value; }
        }
    }

    /// <summary>
    /// 零售收款流水表实体类
    /// </summary>
    public class ZFBRetailEntryEntity
    {
        /// <summary>
        /// 收款流水号
        /// </summary>
        private string _flowId;

        /// <summary>
        /// A string here, unlike the double FlowId on the delivery note lines, so values are
        /// compared as text.
        /// </summary>
        public string FlowId
        {
            get { return _flowId; }
            set { _flowId = value; }
        }

        /// <summary>
        /// 单据号
        /// </summary>
        private string _sheetId;

        public string SheetId
        {
            get { return _sheetId; }
            set { _sheetId = value; }
        }

        /// <summary>
        /// 线下交易号
        /// </summary>
        private string _offlineTradeNo;

        /// <summary>
        /// OfflineTradeNo, OnlineTradeNo and TradeNo are three separate strings. None is copied
        /// into another, so a record may carry any combination of them, or none.
        /// </summary>
        public string OfflineTradeNo
        {
            get { return _offlineTradeNo; }
            set { _offlineTradeNo = value; }
        }

        /// <summary>
        /// 线上交易号
        /// </summary>
        private string _onlineTradeNo;

        public string OnlineTradeNo
        {
            get { return _onlineTradeNo; }
            set { _onlineTradeNo = value; }
        }

        /// <summary>
        /// 交易流水号
        /// </summary>
        private string _tradeNo;

        public string TradeNo
        {
            get { return _tradeNo; }
            set { _tradeNo = value; }
        }

        /// <summary>
        /// 消费者账号
        /// </summary>
        private string _buyerLogonId;

        /// <summary>
        /// The property ends in upper-case ID while its field is _buyerLogonId. Under Json.NET
        /// defaults the property spelling is the key that appears in JSON.
        /// </summary>
        public string BuyerLogonID
        {
            get { return _buyerLogonId; }
            set { _buyerLogonId = value; }
        }

        /// <summary>
        /// 收款时间
        /// </summary>
        private string _payTime;

        /// <summary>
        /// Time kept as text; no parsing or time-zone handling happens here.
        /// </summary>
        public string PayTime
        {
            get { return _payTime; }
            set { _payTime = value; }
        }

        /// <summary>
        /// 支付方式
        /// </summary>
        private string _fundBills;

        /// <summary>
        /// Stored as one string with no parsing into parts or amounts.
        /// </summary>
        public string FundBills
        {
            get { return _fundBills; }
            set { _fundBills = value; }
        }

        /// <summary>
        /// 送达方式，银联／支付宝等
        /// </summary>
        private string _payType;

        /// <summary>
        /// Stored as one string with no allowed-value check; nothing here sets PayCompletedType
        /// from it.
        /// </summary>
        public string PayType
        {
            get { return _payType; }
            set { _payType = value; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        private double _payAmt;

        /// <summary>
        /// A binary double, so totals built from several PayAmt values can differ from a decimal
        /// sum in the last digits. For example, 0.1 plus 0.2 gives 0.30000000000000004.
        /// </summary>
        public double PayAmt
        {
            get { return _payAmt; }
            set { _payAmt = value; }
        }

        /// <summary>
        /// 送达方式为非支付宝时，如果此次退款最后是成功则插入ends,如果退款最后泗洪减法则插入ends_faild(一般来说是不会出现这种状态，这个条件判断只是避免这种特殊情况)
        /// </summary>
        private string _payCompletedType;

        /// <summary>
        /// Returns the raw stored text. Nothing in this class derives it from PayType or checks it
        /// against the values named on its field, so any string or null passes through.
        /// </summary>
        public string PayCompletedType
        {
            get { return _payCompletedType; }
            set { _payCompletedType = value; }
        }
    }
}
