/*
 * Models an online order and the two requests that change its status. OnLineOrder is a read/write
 * record of the order header, its amounts and dates, and a list of OnLineOrderEntry lines.
 * UpdateOnlineStatusRequest and UpdateRefundOnlineStatusRequest each package order ids, an action
 * flag, a branch code, a duty value and a cash register number, and only the first also carries an
 * operator. None of the classes validates, converts or computes anything, so codes such as status,
 * pickup type and flag travel as strings exactly as assigned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MagneticCardMakeTool.ApiClient
{
    public class OnLineOrder 
    {
        /// <summary>
        /// 订单id
        /// </summary>
        private string _id;//订单id
        /// <summary>
        /// 门店编码
        /// </summary>
        private string _branchId;//门店编码
        /// <summary>
        /// 付款标识
        /// </summary>
        private string _payFlag; //付款标识
        /// <summary>
        /// 提货方式
        /// </summary>
        private string _pickuptype;//提货方式 1：门店取货 2：送货上门
        /// <summary>
        /// 会员卡号
        /// </summary>
        private string _vipid;
        /// <summary>
        /// 订单Flag//0 新建订单 1：待发货配送中 2：完成提货或交易成功 5：待退款 9:取消
        /// </summary>
        private string _status;//订单Flag//0 新建订单 1：待发货配送中 2：完成提货或交易成功 5：待退款 9:取消
        /// <summary>
        /// 操作员
        /// </summary>
        private string _operid;
        /// <summary>
        /// 创建日期
        /// </summary>
        private DateTime _createdate;
        /// <summary>
        /// 商品总金额
        /// </summary>
        private double _amount;
        /// <summary>
        /// 订单实付款
        /// </summary>
        private double _payamount;
        /// <summary>
        /// 配送费
        /// </summary>
        private double _deliveryfee;
        /// <summary>
        /// 联系人
        /// </summary>
        private string _linkman;
        /// <summary>
        /// 配送时间
        /// </summary>
        private DateTime _deliverydate;
        /// <summary>
        /// 备注信息
        /// </summary>
        private string _memo;
        /// <summary>
        /// 地址
        /// </summary>
        private string _address;
        /// <summary>
        /// 联系人手机号
        /// </summary>
        private string _contacttel;
        /// <summary>
        /// 原单号
        /// </summary>
        private string _oldsheetno;
        /// <summary>
        /// 券id
        /// </summary>
        private string _voucherid;
        /// <summary>
        /// 订单明细
        /// </summary>
        private List<OnLineOrderEntry> _onlorderlist;
        #region 属性
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string BranchId
        {
            get { return _branchId; }
            set { _branchId = value; }
        }
        public string PayFlag
        {
            get { return _payFlag; }
            set { _payFlag = value; }
        }
        /// <summary>
        /// This is a string, so code that branches on it must compare against "1" and "2" as text;
        /// any other value passes through unchanged.
        /// </summary>
        public string PickUpType
        {
            get { return _pickuptype; }
            set { _pickuptype = value; }
        }
        public string VipId
        {
            get { return _vipid; }
            set { _vipid = value; }
        }
        /// <summary>
        /// Status codes compare as text, so "0" and "00" are different values; the class itself
        /// accepts any string.
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public string OperId
        {
            get { return _operid; }
            set { _operid = value; }
        }
        /// <summary>
        /// CreateDate and DeliveryDate are DateTime values, so when they are never set they hold
        /// DateTime.MinValue rather than null. Check for that value before formatting or comparing
        /// them.
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        /// <summary>
        /// Amount, PayAmount and DeliveryFee are independent. For example, Amount 50 plus
        /// DeliveryFee 5 does not set PayAmount to 55, and nothing checks that the three agree.
        /// </summary>
        public double Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        public double PayAmount
        {
            get { return _payamount; }
            set { _payamount = value; }
        }
        public double DeliveryFee
        {
            get { return _deliveryfee; }
            set { _deliveryfee = value; }
        }
        public string Linkman
        {
            get { return _linkman; }
            set { _linkman = value; }
        }
        public DateTime DeliveryDate
        {
            get { return _deliverydate; }
            set { _deliverydate = value; }
        }
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        public string ContactTel
        {
            get { return _contacttel; }
            set { _contacttel = value; }
        }
        public string OldSheetNo
        {
            get { return _oldsheetno; }
            set { _oldsheetno = value; }
        }
        public string VoucherId
        {
            get { return _voucherid; }
            set { _voucherid = value; }
        }
        /// <summary>
        /// Starts as null, and the class never creates the list, so callers must assign one before
        /// adding lines.
        /// </summary>
        public List<OnLineOrderEntry> OnLOrderList
        {
            get { return _onlorderlist; }
            set { _onlorderlist = value; }
        }
        #endregion

    }
    /// <summary>
    /// Ids is one string that the class neither splits nor checks, so its format is entirely up to
    /// the caller that fills it.
    /// </summary>
    public class UpdateOnlineStatusRequest
    {
        /// <summary>
        /// 订单单号
        /// </summary>
        private string _ids;//订单单号
        /// <summary>
        /// 执行动作 1 提货 2 退货 9 取消
        /// </summary>
        private string _flag;//执行动作 1 提货 2 退货 9 取消
        /// <summary>
        /// 门店编码
        /// </summary>
        private string _branchmo;//门店编码
        /// <summary>
        /// 值班
        /// </summary>
        private string _dutytime;//值班
        /// <summary>
        /// 操作员
        /// </summary>
        private string _opeid;//操作员
        /// <summary>
        /// 收银机号
        /// </summary>
        private string _posid;//收银机号 操作确认提货和退货才有
        #region 属性
        public string Ids
        {
            get { return _ids; }
            set { _ids = value; }
        }
        public string Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        /// <summary>
        /// BranchMo is set independently of any OnLineOrder.BranchId; nothing here copies or
        /// compares them.
        /// </summary>
        public string BranchMo
        {
            get { return _branchmo; }
            set { _branchmo = value; }
        }
        public string DutyTime
        {
            get { return _dutytime; }
            set { _dutytime = value; }
        }
        public string PosId
        {
            get { return _posid; }
            set { _posid = value; }
        }

        /// <summary>
        /// OperId reads and writes _opeid, so the differing field name matters only when editing
        /// the field directly.
        /// </summary>
        public string OperId
        {
            get { return _opeid; }
            set { _opeid = value; }
        }

        #endregion
    }
    /// <summary>
    /// Carries the same fields as UpdateOnlineStatusRequest except the operator. The two types
    /// share no base class, so changing one request's fields does not change the other.
    /// </summary>
    public class UpdateRefundOnlineStatusRequest
    {
        /// <summary>
        /// 订单单号
        /// </summary>
        private string _ids;//订单单号
        /// <summary>
        /// 执行动作 1 提货 2 退货 9 取消
        /// </summary>
        private string _flag;//执行动作 1 提货 2 退货 9 取消
        /// <summary>
        /// 门店编码
        /// </summary>
        private string _branchmo;//门店编码
        /// <summary>
        /// 值班
        /// </summary>
        private string _dutytime;//值班
        /// <summary>
        /// 收银机号
        /// </summary>
        private string _posid;
        #region 属性
        public string Ids
        {
            get { return _ids; }
            set { _ids = value; }
        }
        public string Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        public string BranchMo
        {
            get { return _branchmo; }
            set { _branchmo = value; }
        }
        public string DutyTime
        {
            get { return _dutytime; }
            set { _dutytime = value; }
        }
        public string PosId
        {
            get { return _posid; }
            set { _posid = value; }
        }
        #endregion
    }
}
