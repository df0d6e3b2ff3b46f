/*
 * Holds one online delivery note as plain data: header fields for identity, branch, operators,
 * amounts, consignee and status, plus two child lists, one of line items (OnLineDeliveryNoteEntry)
 * and one of payments (OnLinePay). Every property reads and writes its backing field directly,
 * with no validation, conversion or change notification, so what a caller or deserializer assigns
 * is exactly what later code reads. Nothing computes totals or links the children to the header.
 * The dates here are strings rather than DateTime, so their format is whatever the producer
 * supplies.
 */
using System;
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// A newly constructed note has null for every string and both lists, and 0 for every double,
    /// so callers that walk OnLDeliveryNoteList or OnLinePayList must assign them or check for null
    /// first.
    /// </summary>
    public class OnLineDeliveryNote
    {
        /// <summary>
        /// 单号
        /// </summary>
        private string _id;//单号
        /// <summary>
        /// 单据类型
        /// </summary>
        private string _type;//单据类型
        /// <summary>
        /// 凭证单
        /// </summary>
        private string _voucherid;//凭证单
        /// <summary>
        /// Branch and member identifiers are strings, so leading zeros and non-numeric codes
        /// survive unchanged.
        /// </summary>
        private string _branchid;
        private string _vipid;
        /// <summary>
        /// 配送品牌
        /// </summary>
        private string _dcbranchid;//配送品牌
        /// <summary>
        /// The class does not link _operid to _operdate or to the numbered variants _operid1,
        /// _operdate1, _operid2 and _operdate2; each is set and read on its own, and setting one
        /// leaves the rest untouched.
        /// </summary>
        private string _operid;
        /// <summary>
        /// Because dates are strings, sorting or comparing them as text gives date order only if
        /// every value uses one fixed-width format; OnLineOrder keeps its dates as DateTime
        /// instead.
        /// </summary>
        private string _operdate;
        /// <summary>
        /// 应收合计
        /// </summary>
        private double _orderamt;//应收合计
        /// <summary>
        /// 实收合计
        /// </summary>
        private double _receivalamt;//实收合计
        /// <summary>
        /// 配送员
        /// </summary>
        private string _deliveryoper;//配送员
        private string _operid1;
        private string _operdate1;
        private string _payee;
        /// <summary>
        /// 价格总计/现场支付应收
        /// </summary>
        private double _sheetamt;//价格总计/现场支付应收
        /// <summary>
        /// 零售交流对象流水号
        /// </summary>
        private string _retailpayflowid;//零售交流对象流水号
        private string _operid2;
        private string _operdate2;
        /// <summary>
        /// 单据状态 
        /// </summary>
        private string _status;//单据状态
        /// <summary>
        /// 状态名称
        /// </summary>
        private string _status_name;//状态名称
        /// <summary>
        /// 备注
        /// </summary>
        private string _memo;//备注
        /// <summary>
        /// 电商订单号
        /// </summary> 
        private string _o2o_orderno;//电商订单号
        /// <summary>
        /// 收货人
        /// </summary>
        private string _consignee;//收货人
        /// <summary>
        /// 收货地址
        /// </summary>
        private string _conaddr;//收货地址
        /// <summary>
        /// 收货人手机号
        /// </summary>
        private string _conmobile;//收货人手机号
        /// <summary>
        /// 会员手机
        /// </summary>
        private string _vipmobile;//会员手机
        /// <summary>
        /// 发货时间
        /// </summary>
        private string _senddate;//发货时间

        /// <summary>
        /// Starts as null, and the class never creates it, so a note with no items may hold null
        /// rather than an empty list. The list is exposed by reference, so adding to
        /// OnLDeliveryNoteList changes this note's contents.
        /// </summary>
        private List<OnLineDeliveryNoteEntry> _onldeliverynotelist;
        /// <summary>
        /// Payments against the note, one OnLinePay per element. Like the item list, it starts as
        /// null and is shared by reference through OnLinePayList.
        /// </summary>
        private List<OnLinePay> _onlinepaylist;

        /// <summary>
        /// 补充信息
        /// </summary>
        private string _other3;//补充信息
        /// <summary>
        /// OnLinePay also carries a VipClsId; the two are stored separately and nothing keeps them
        /// in step.
        /// </summary>
        private string _vipclsid;
        /// <summary>
        /// 整单优惠
        /// </summary>
        private double _sheetdiscount;//整单优惠
        /// <summary>
        /// 快递运单号
        /// </summary>
        private string _expresssheetid;//快递运单号
        #region 属性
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
            get { return _voucherid; }
            set { _voucherid = value; }
        }
        public string BranchId
        {
            get { return _branchid; }
            set { _branchid = value; }
        }
        public string VipId
        {
            get { return _vipid; }
            set { _vipid = value; }
        }
        public string DCBranchId
        {
            get { return _dcbranchid; }
            set { _dcbranchid = value; }
        }
        public string OperId
        {
            get { return _operid; }
            set { _operid = value; }
        }
        public string OperDate
        {
            get { return _operdate; }
            set { _operdate = value; }
        }
        public double OrderAmt
        {
            get { return _orderamt; }
            set { _orderamt = value; }
        }
        public double ReceivalAmt
        {
            get { return _receivalamt; }
            set { _receivalamt = value; }
        }
        public string DeliveryOper
        {
            get { return _deliveryoper; }
            set { _deliveryoper = value; }
        }
        public string OperId1
        {
            get { return _operid1; }
            set { _operid1 = value; }
        }
        public string OperDate1
        {
            get { return _operdate1; }
            set { _operdate1 = value; }
        }
        public string Payee
        {
            get { return _payee; }
            set { _payee = value; }
        }
        public double SheetAmt
        {
            get { return _sheetamt; }
            set { _sheetamt = value; }
        }
        public string RetailPayFlowId
        {
            get { return _retailpayflowid; }
            set { _retailpayflowid = value; }
        }
        public string OperId2
        {
            get { return _operid2; }
            set { _operid2 = value; }
        }
        public string OperDate2
        {
            get { return _operdate2; }
            set { _operdate2 = value; }
        }
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public string StatusName
        {
            get { return _status_name; }
            set { _status_name = value; }
        }
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        public string O2oOrderno
        {
            get { return _o2o_orderno; }
            set { _o2o_orderno = value; }
        }
        public string Consignee
        {
            get { return _consignee; }
            set { _consignee = value; }
        }
        public string ConAddr
        {
            get { return _conaddr; }
            set { _conaddr = value; }
        }
        public string ConMobile
        {
            get { return _conmobile; }
            set { _conmobile = value; }
        }
        public string VipMobile
        {
            get { return _vipmobile; }
            set { _vipmobile = value; }
        }
        public string SendDate
        {
            get { return _senddate; }
            set { _senddate = value; }
        }

        /// <summary>
        /// The setter replaces the whole list reference; the previous list object is neither copied
        /// nor cleared.
        /// </summary>
        public List<OnLineDeliveryNoteEntry> OnLDeliveryNoteList
        {
            get { return _onldeliverynotelist; }
            set { _onldeliverynotelist = value; }
        }
        public List<OnLinePay> OnLinePayList
        {
            get { return _onlinepaylist; }
            set { _onlinepaylist = value; }
        }
        public string Other3
        {
            get { return _other3; }
            set { _other3 = value; }
        }
        public string VipClsId
        {
            get { return _vipclsid; }
            set { _vipclsid = value; }
        }
        public double SheetDiscount
        {
            get { return _sheetdiscount; }
            set { _sheetdiscount = value; }
        }
        public string ExpressSheetId
        {
            get { return _expresssheetid; }
            set { _expresssheetid = value; }
        }
        #endregion

    }
}
