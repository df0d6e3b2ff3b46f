/*
 * Plain data holders for membership-card work: card privileges, and request or record bodies for
 * opening a non-physical card, buying super VIP, returning a card, changing a photo or password,
 * exchanging points, recharging, handling small change, resetting a password and using gift
 * vouchers. Each class is a set of private backing fields behind public get/set properties, with
 * no validation, conversion or derived values, so whatever is assigned is returned unchanged.
 * Unset members read their CLR defaults: false for bools, 0.0 for doubles, null for strings,
 * lists, arrays and object references, and DateTime.MinValue for the DateTime. Several classes
 * nest others: IntegralExchangeRequest holds IntegralExchangeEntryEntity lines, and
 * VipRechargeEntity holds VipRechargeEntryEntity and ZFBRetailEntryEntity lines.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MagneticCardMakeTool.ApiClient
{
    #region 会员实体类

    /// <summary>
    /// 会员卡产品特权
    /// </summary>
    public class VipClsShowGift
    {
        /// <summary>
        /// VipClsShowGift pairs on/off flags with their values; each Boolean holds true for on and
        /// false for off, and a new instance reads false everywhere, so every privilege starts
        /// switched off until set.
        /// </summary>
        private Boolean _IntegralFlag;
        /// <summary>
        /// 积分是否开启
        /// </summary>
        public Boolean IntegralFlag
        {
            get { return _IntegralFlag; }
            set { _IntegralFlag = value; }
        }

        /// <summary>
        /// IntegralCondition is a plain double with no range check, and the class never ties it to
        /// IntegralFlag, so a value can be set while the flag stays false.
        /// </summary>
        private double _IntegralCondition;
        /// <summary>
        /// 积分占比
        /// </summary>
        public double IntegralCondition
        {
            get { return _IntegralCondition; }
            set { _IntegralCondition = value; }
        }

        private Boolean _SavingFlag;
        /// <summary>
        /// 会员储蓄金
        /// </summary>
        public Boolean SavingFlag
        {
            get { return _SavingFlag; }
            set { _SavingFlag = value; }
        }

        private Boolean _PreferentialFlag;
        /// <summary>
        /// 是否开启优待:0:不开启;1:开启 
        /// </summary>
        public Boolean PreferentialFlag
        {
            get { return _PreferentialFlag; }
            set { _PreferentialFlag = value; }
        }

        /// <summary>
        /// PreferentialType is a string, not a number or enum, so the summary's codes must be
        /// passed as the text "0" or "1"; nothing here rejects other text or null.
        /// </summary>
        private string _PreferentialType;
        /// <summary>
        /// 优待类型：0:打折;1:减钱 
        /// </summary>
        public string PreferentialType
        {
            get { return _PreferentialType; }
            set { _PreferentialType = value; }
        }

        /// <summary>
        /// Discount is stored as given; how it is read, as a rate or an amount, rests on
        /// PreferentialType outside this class, since nothing here converts it.
        /// </summary>
        private double _Discount;
        /// <summary>
        /// 折扣值
        /// </summary>
        public double Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }

        /// <summary>
        /// Held as a bool, so the summary's 0 and 1 map to false and true; an unset instance reads
        /// false.
        /// </summary>
        private Boolean _MonthlyCouponsFlag;
        /// <summary>
        /// 月度赠券是否开启 :0:不开启，1:开启 
        /// </summary>
        public Boolean MonthlyCouponsFlag
        {
            get { return _MonthlyCouponsFlag; }
            set { _MonthlyCouponsFlag = value; }
        }

        /// <summary>
        /// MonthlyCouponsInfo is free text with no format enforced, and it starts null rather than
        /// empty.
        /// </summary>
        private string _MonthlyCouponsInfo;
        /// <summary>
        /// 月度赠券信息 
        /// </summary>
        public string MonthlyCouponsInfo
        {
            get { return _MonthlyCouponsInfo; }
            set { _MonthlyCouponsInfo = value; }
        }

        private Boolean _OpenCardGiftFlag;
        /// <summary>
        /// 开卡礼是否开启:0:不开;1:开
        /// </summary>
        public Boolean OpenCardGiftFlag
        {
            get { return _OpenCardGiftFlag; }
            set { _OpenCardGiftFlag = value; }
        }

        private Boolean _OpenCardMoneyFlag;
        /// <summary>
        /// 赠送金额是否开启 :0:不开;1:开
        /// </summary>
        public Boolean OpenCardMoneyFlag
        {
            get { return _OpenCardMoneyFlag; }
            set { _OpenCardMoneyFlag = value; }
        }

        /// <summary>
        /// OpenCardPresentMoney is independent of OpenCardMoneyFlag: assigning a value does not
        /// turn the flag on, so both must be set for the gift to be marked as enabled.
        /// </summary>
        private double _OpenCardPresentMoney;
        /// <summary>
        /// 赠送金额值
        /// </summary>
        public double OpenCardPresentMoney
        {
            get { return _OpenCardPresentMoney; }
            set { _OpenCardPresentMoney = value; }
        }


        private Boolean _OpenCardIntegralFlag;
        /// <summary>
        /// 赠送积分是否开启 :0:不开;1:开
        /// </summary>
        public Boolean OpenCardIntegralFlag
        {
            get { return _OpenCardIntegralFlag; }
            set { _OpenCardIntegralFlag = value; }
        }


        /// <summary>
        /// Like the money gift, OpenCardPresentIntegral and OpenCardIntegralFlag are set
        /// separately; a value of 0.0 and an unset value look the same.
        /// </summary>
        private double _OpenCardPresentIntegral;
        /// <summary>
        /// 赠送积分值
        /// </summary>
        public double OpenCardPresentIntegral
        {
            get { return _OpenCardPresentIntegral; }
            set { _OpenCardPresentIntegral = value; }
        }


        /// <summary>
        /// A bool cannot be empty, so the summary's empty case is simply the default false.
        /// </summary>
        private Boolean _OpenCardTicketFlag;
        /// <summary>
        /// 开卡赠券flag（true为开启，false或空是不开启）
        /// </summary>
        public Boolean OpenCardTicketFlag
        {
            get { return _OpenCardTicketFlag; }
            set { _OpenCardTicketFlag = value; }
        }


        /// <summary>
        /// OpenCardTicketInfo starts null and is not checked against OpenCardTicketFlag.
        /// </summary>
        private string _OpenCardTicketInfo;
        /// <summary>
        /// 开卡赠券信息
        /// </summary>
        public string OpenCardTicketInfo
        {
            get { return _OpenCardTicketInfo; }
            set { _OpenCardTicketInfo = value; }
        }
    }

    /// <summary>
    /// 开非实质卡请求体
    /// </summary>
    public class OpenNoneMatterCardRequest
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        private VipMEntity _Vip;
        /// <summary>
        /// Vip stores a reference to the VipMEntity passed in, so later changes to that object are
        /// seen through this request.
        /// </summary>
        public VipMEntity Vip
        {
            get { return _Vip; }
            set { _Vip = value; }
        }

        /// <summary>
        /// 操作人主键
        /// </summary>
        private string _OperId;
        public string OperId
        {
            get { return _OperId; }
            set { _OperId = value; }
        }

        /// <summary>
        /// 卡类型标识（0 是实体卡，1 是非实质卡）
        /// </summary>
        private string _VipTypeFlag;
        /// <summary>
        /// VipTypeFlag is a string holding the codes from its summary as text; it defaults to null,
        /// not "0", and is not checked.
        /// </summary>
        public string VipTypeFlag
        {
            get { return _VipTypeFlag; }
            set { _VipTypeFlag = value; }
        }

        /// <summary>
        /// 机器号
        /// </summary>
        private string _PosId;
        public string PosId
        {
            get { return _PosId; }
            set { _PosId = value; }
        }
    }

    /// <summary>
    /// 开超级vip请求体
    /// </summary>
    public class BuySuperVipRequest
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        private VipMEntity _Vip;
        /// <summary>
        /// BuySuperVipRequest repeats Vip, OperId and PosId from OpenNoneMatterCardRequest but has
        /// no shared base type, so a member added to one does not appear on the other.
        /// </summary>
        public VipMEntity Vip
        {
            get { return _Vip; }
            set { _Vip = value; }
        }

        /// <summary>
        /// 操作人主键
        /// </summary>
        private string _OperId;
        public string OperId
        {
            get { return _OperId; }
            set { _OperId = value; }
        }

        /// <summary>
        /// 值班时间
        /// </summary>
        private string _DutyTime;
        /// <summary>
        /// DutyTime is a string here, while VipRechargeEntity uses a DateTime; the text format is
        /// left to whoever fills it.
        /// </summary>
        public string DutyTime
        {
            get { return _DutyTime; }
            set { _DutyTime = value; }
        }

        /// <summary>
        /// 机器号
        /// </summary>
        private string _PosId;
        public string PosId
        {
            get { return _PosId; }
            set { _PosId = value; }
        }

        /// <summary>
        /// 购买超级vip是否为第一次购买
        /// </summary>
        private bool _IsFirstBuyFlag;
        /// <summary>
        /// IsFirstBuyFlag defaults to false, so a request built without setting it is marked as not
        /// a first purchase.
        /// </summary>
        public bool IsFirstBuyFlag
        {
            get { return _IsFirstBuyFlag; }
            set { _IsFirstBuyFlag = value; }
        }
    }

    /// <summary>
    /// 会员退卡请求
    /// </summary>
    public class ReturnCardRequest
    {
        /// <summary>
        /// 会员卡主键
        /// </summary>
        private string _VipId;
        /// <summary>
        /// ReturnCardRequest carries each amount as its own double; none is derived from another,
        /// so VipBalance is not computed from Deposit, BalanceAmt or ReturnPayAmt.
        /// </summary>
        public string VipId
        {
            get { return _VipId; }
            set { _VipId = value; }
        }

        /// <summary>
        /// 卡内余额
        /// </summary>
        private double _Deposit;
        /// <summary>
        /// All amount fields default to 0.0, so an unset amount reads as zero rather than missing.
        /// </summary>
        public double Deposit
        {
            get { return _Deposit; }
            set { _Deposit = value; }
        }

        /// <summary>
        /// 退押金金额
        /// </summary>
        private double _BalanceAmt;
        public double BalanceAmt
        {
            get { return _BalanceAmt; }
            set { _BalanceAmt = value; }
        }

        /// <summary>
        /// 退现金金额
        /// </summary>
        private double _ReturnPayAmt;
        public double ReturnPayAmt
        {
            get { return _ReturnPayAmt; }
            set { _ReturnPayAmt = value; }
        }

        /// <summary>
        /// 退积分
        /// </summary>
        private double _Integral;
        /// <summary>
        /// Integral is a double like the money fields, so fractional points can be carried.
        /// </summary>
        public double Integral
        {
            get { return _Integral; }
            set { _Integral = value; }
        }

        /// <summary>
        /// 退消费总金额
        /// </summary>
        private double _TotalConsAmt;
        public double TotalConsAmt
        {
            get { return _TotalConsAmt; }
            set { _TotalConsAmt = value; }
        }

        /// <summary>
        /// 操作员主键
        /// </summary>
        private string _OperId;
        public string OperId
        {
            get { return _OperId; }
            set { _OperId = value; }
        }

        /// <summary>
        /// 操作员部门
        /// </summary>
        private string _OperBranchId;
        public string OperBranchId
        {
            get { return _OperBranchId; }
            set { _OperBranchId = value; }
        }

        /// <summary>
        /// 值班时间
        /// </summary>
        private string _DutyTime;
        public string DutyTime
        {
            get { return _DutyTime; }
            set { _DutyTime = value; }
        }

        /// <summary>
        /// 机器号
        /// </summary>
        private string _PosId;
        public string PosId
        {
            get { return _PosId; }
            set { _PosId = value; }
        }

        /// <summary>
        /// 会员剩余金额
        /// </summary>
        private double _VipBalance;
        public double VipBalance
        {
            get { return _VipBalance; }
            set { _VipBalance = value; }
        }
    }

    /// <summary>
    /// 修改会员头像
    /// </summary>
    public class UpdateVipPhotoInfoRequest
    {
        /// <summary>
        /// 会员头像实体类
        /// </summary>
        private VipPhotoEntity _VipPhoto;
        /// <summary>
        /// VipPhoto stores a reference to the VipPhotoEntity passed in, not a copy.
        /// </summary>
        public VipPhotoEntity VipPhoto
        {
            get { return _VipPhoto; }
            set { _VipPhoto = value; }
        }

        /// <summary>
        /// Str holds a byte array; the setter stores the array reference, so changing the caller's
        /// array after assigning also changes what this request holds. It starts null.
        /// </summary>
        private byte[] _Str;
        public byte[] Str
        {
            get { return _Str; }
            set { _Str = value; }
        }
    }

    /// <summary>
    /// 零售记录表
    /// </summary>
    public class RetailEntityS
    {
        /// <summary>
        /// 会员id
        /// </summary>
        private string _VipId;
        /// <summary>
        /// RetailEntityS keeps every field as a string, including quantity, price and amount, so
        /// any arithmetic needs the caller to parse them first.
        /// </summary>
        public string VipId
        {
            get { return _VipId; }
            set { _VipId = value; }
        }

        /// <summary>
        /// 零售单据号
        /// </summary>
        private string _SheetId;
        public string SheetId
        {
            get { return _SheetId; }
            set { _SheetId = value; }
        }

        /// <summary>
        ///单据时间 
        /// </summary>
        private string _OperDate;
        public string OperDate
        {
            get { return _OperDate; }
            set { _OperDate = value; }
        }

        /// <summary>
        /// 零售方式名称
        /// </summary>
        private string _SellWayName;
        public string SellWayName
        {
            get { return _SellWayName; }
            set { _SellWayName = value; }
        }
        
        /// <summary>
        /// 货品Id
        /// </summary>
        private string _ItemId;
        public string ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        /// <summary>
        /// 货品名称
        /// </summary>
        private string _ItemName;
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        /// <summary>
        /// 实际量 
        /// </summary>
        private string _ActualQty;
        /// <summary>
        /// SubAmt is not derived here: with ActualQty "2" and ActualPrice "3.5", SubAmt stays
        /// whatever was assigned rather than becoming "7".
        /// </summary>
        public string ActualQty
        {
            get { return _ActualQty; }
            set { _ActualQty = value; }
        }
        

        /// <summary>
        ///单价 
        /// </summary>
        private string _ActualPrice;
        public string ActualPrice
        {
            get { return _ActualPrice; }
            set { _ActualPrice = value; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        private string _SubAmt;
        public string SubAmt
        {
            get { return _SubAmt; }
            set { _SubAmt = value; }
        }

        /// <summary>
        /// 业务员名字
        /// </summary>
        private string _CashierName;
        public string CashierName
        {
            get { return _CashierName; }
            set { _CashierName = value; }
        }
    }

    /// <summary>
    /// 修改会员卡密码请求体
    /// </summary>
    public class ChangeVipPwdRequest
    {
        /// <summary>
        /// 会员卡主键
        /// </summary>
        private string _VipId;
        /// <summary>
        /// ChangeVipPwdRequest carries only the card key and the new password text.
        /// </summary>
        public string VipId
        {
            get { return _VipId; }
            set { _VipId = value; }
        }

        /// <summary>
        /// 新密码
        /// </summary>
        private string _NewPW;
        /// <summary>
        /// NewPW accepts any string, including empty or null; no length or format rule is applied
        /// here.
        /// </summary>
        public string NewPW
        {
            get { return _NewPW; }
            set { _NewPW = value; }
        }
    }

    /// <summary>
    /// 积分兑换单录单时实体
    /// </summary>
    public class IntegralExchangeEntryEntity
    {
        /// <summary>
        /// IntegralExchangeEntryEntity is one line carried in IntegralExchangeRequest.GiftList.
        /// </summary>
        private string _SheetId;
        public string SheetId
        {
            get { return _SheetId; }
            set { _SheetId = value; }
        }

        /// <summary>
        /// Sequence is a string, so sorting lines by it as text puts "10" before "2".
        /// </summary>
        private string _Sequence;
        public string Sequence
        {
            get { return _Sequence; }
            set { _Sequence = value; }
        }

        private string _ItemId;
        public string ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private string _BarCode;
        public string BarCode
        {
            get { return _BarCode; }
            set { _BarCode = value; }
        }

        private string _UnitId;
        public string UnitId
        {
            get { return _UnitId; }
            set { _UnitId = value; }
        }

        private double _ItemQty;
        public double ItemQty
        {
            get { return _ItemQty; }
            set { _ItemQty = value; }
        }

        /// <summary>
        /// ItemTotalIntegral is stored, not computed from ItemQty; with ItemQty 3 the total keeps
        /// whatever value was assigned.
        /// </summary>
        private double _ItemTotalIntegral;
        public double ItemTotalIntegral
        {
            get { return _ItemTotalIntegral; }
            set { _ItemTotalIntegral = value; }
        }
    }

    /// <summary>
    /// 积分兑换请求体
    /// </summary>
    public class IntegralExchangeRequest
    {
        /// <summary>
        /// IntegralExchangeRequest is a header plus its exchange lines in GiftList.
        /// </summary>
        private string _BranchId;
        public string BranchId
        {
            get { return _BranchId; }
            set { _BranchId = value; }
        }

        private string _VipId;
        public string VipId
        {
            get { return _VipId; }
            set { _VipId = value; }
        }

        /// <summary>
        /// Integral is not summed from GiftList: lines with totals 100 and 50 give a request
        /// Integral of 150 only if the caller sets it to 150.
        /// </summary>
        private double _Integral;
        public double Integral
        {
            get { return _Integral; }
            set { _Integral = value; }
        }

        private string _OperId;
        public string OperId
        {
            get { return _OperId; }
            set { _OperId = value; }
        }

        /// <summary>
        /// GiftList starts null; a list must be assigned before Add is called, or the call throws
        /// NullReferenceException.
        /// </summary>
        private List<IntegralExchangeEntryEntity> _GiftList;
        public List<IntegralExchangeEntryEntity> GiftList
        {
            get { return _GiftList; }
            set { _GiftList = value; }
        }

        /// <summary>
        /// IsYs defaults to false.
        /// </summary>
        private bool _IsYs;
        public bool IsYs
        {
            get { return _IsYs; }
            set { _IsYs = value; }
        }
    }

    /// <summary>
    /// 会员储值明细表
    /// </summary>
    public class VipRechargeEntryEntity
    {
        /// <summary>
        /// VipRechargeEntryEntity is one detail line carried in VipRechargeEntity.Details.
        /// </summary>
        private string _FlowId;
        public string FlowId
        {
            get { return _FlowId; }
            set { _FlowId = value; }
        }

        private string _SheetId;
        public string SheetId
        {
            get { return _SheetId; }
            set { _SheetId = value; }
        }

        private string _Sequence;
        public string Sequence
        {
            get { return _Sequence; }
            set { _Sequence = value; }
        }

        private string _SellWay;
        public string SellWay
        {
            get { return _SellWay; }
            set { _SellWay = value; }
        }

        private string _PayWay;
        public string PayWay
        {
            get { return _PayWay; }
            set { _PayWay = value; }
        }

        private string _CardId;
        public string CardId
        {
            get { return _CardId; }
            set { _CardId = value; }
        }


        private string _CoinId;
        public string CoinId
        {
            get { return _CoinId; }
            set { _CoinId = value; }
        }

        /// <summary>
        /// ExchangeRate and PayAmt are stored side by side with no conversion: PayAmt 100 with
        /// ExchangeRate 0.9 stays 100 here.
        /// </summary>
        private double _ExchangeRate;
        public double ExchangeRate
        {
            get { return _ExchangeRate; }
            set { _ExchangeRate = value; }
        }

        private double _PayAmt;
        public double PayAmt
        {
            get { return _PayAmt; }
            set { _PayAmt = value; }
        }

        private string _Memo;
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
    }

    /// <summary>
    /// 充值单实体类
    /// </summary>
    public class VipRechargeEntity
    {
        /// <summary>
        /// VipRechargeEntity is a recharge-sheet header holding its totals, scheme keys, operator
        /// data and two detail lists.
        /// </summary>
        private string _Id;

        /// <summary>
        /// 充值单主键
        /// </summary>
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _Type;

        /// <summary>
        /// 充值类型:0一般充值，1：扶贫储值
        /// </summary>
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private string _BranchId;

        /// <summary>
        /// 部门主键
        /// </summary>
        public string BranchId
        {
            get { return _BranchId; }
            set { _BranchId = value; }
        }

        /// <summary>
        /// Amount and PresentAmt are set independently of each other and of the detail lines;
        /// neither is computed here.
        /// </summary>
        private double _Amount;

        /// <summary>
        /// 本金总额
        /// </summary>
        public double Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        private double _PresentAmt;

        /// <summary>
        /// 赠送额总额
        /// </summary>
        public double PresentAmt
        {
            get { return _PresentAmt; }
            set { _PresentAmt = value; }
        }

        private string _BusinessDate;

        /// <summary>
        /// 营业日期
        /// </summary>
        public string BusinessDate
        {
            get { return _BusinessDate; }
            set { _BusinessDate = value; }
        }

        private string _VipId;

        /// <summary>
        /// 会员主键
        /// </summary>
        public string VipId
        {
            get { return _VipId; }
            set { _VipId = value; }
        }

        private string _OperId;

        /// <summary>
        /// 操作员主键
        /// </summary>
        public string OperId
        {
            get { return _OperId; }
            set { _OperId = value; }
        }

        private string _OperDate;

        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperDate
        {
            get { return _OperDate; }
            set { _OperDate = value; }
        }

        private string _OperBranchId;

        /// <summary>
        /// 操作员部门
        /// </summary>
        public string OperBranchId
        {
            get { return _OperBranchId; }
            set { _OperBranchId = value; }
        }

        private string _Memo;

        /// <summary>
        /// 摘要
        /// </summary>
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        private string _RechargeSchemeId;
        /// <summary>
        /// 会员储值方案
        /// </summary>
        public string RechargeSchemeId
        {
            get { return _RechargeSchemeId; }
            set { _RechargeSchemeId = value; }
        }

        private string _OnlineRechargeSchemeId;

        /// <summary>
        /// 线上储值方案
        /// </summary>
        public string OnlineRechargeSchemeId
        {
            get { return _OnlineRechargeSchemeId; }
            set { _OnlineRechargeSchemeId = value; }
        }

        /// <summary>
        /// PayAmt is not summed from Details: with detail lines of 60 and 40, PayAmt reads 0 until
        /// it is set to 100.
        /// </summary>
        private double _PayAmt;

        /// <summary>
        /// 收款总额
        /// </summary>
        public double PayAmt
        {
            get { return _PayAmt; }
            set { _PayAmt = value; }
        }

        /// <summary>
        /// TransFlag is text holding the codes from its summary; it starts null, not "0".
        /// </summary>
        private string _TransFlag;

        /// <summary>
        /// 传输标志 (0 未传送 1 已传送)
        /// </summary>
        public string TransFlag
        {
            get { return _TransFlag; }
            set { _TransFlag = value; }
        }

        /// <summary>
        /// Details starts null and must be assigned a list before lines are added.
        /// </summary>
        private List<VipRechargeEntryEntity> _Details;

        /// <summary>
        /// 储值明细
        /// </summary>
        public List<VipRechargeEntryEntity> Details
        {
            get { return _Details; }
            set { _Details = value; }
        }

        /// <summary>
        /// ReturnDeposit is a string, unlike the double amounts beside it, so it carries text that
        /// must be parsed to be used as a number.
        /// </summary>
        private string _ReturnDeposit;

        /// <summary>
        /// 退还押金
        /// </summary>
        public string ReturnDeposit
        { 
            get { return _ReturnDeposit; }
            set { _ReturnDeposit = value; }
        }

        private string _SalesMan;
        /// <summary>
        /// 业务员
        /// </summary>
        public string SalesMan
        {
            get { return _SalesMan; }
            set { _SalesMan = value; }
        }

        /// <summary>
        /// DutyTime is a DateTime value type, so an unset value reads DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _DutyTime;
        /// <summary>
        /// 值班时间
        /// </summary>
        public DateTime DutyTime
        {
            get { return _DutyTime; }
            set { _DutyTime = value; }
        }

        private string _PosId;
        /// <summary>
        /// 收银机POS机
        /// </summary>
        public string PosId
        {
            get { return _PosId; }
            set { _PosId = value; }
        }

        private string _VoucherId;
        /// <summary>
        /// 自编单号
        /// </summary>
        public string VoucherId
        {
            get { return _VoucherId; }
            set { _VoucherId = value; }
        }

        /// <summary>
        /// evtatixDetails holds ZFBRetailEntryEntity items, separate from Details; it also starts
        /// null.
        /// </summary>
        private List<ZFBRetailEntryEntity> _evtatixDetails;
        /// <summary>
        /// 订单信息明细
        /// </summary>
        public List<ZFBRetailEntryEntity> evtatixDetails
        {
            get { return _evtatixDetails; }
            set { _evtatixDetails = value; }
        }
    }

    /// <summary>
    /// 找零处理请求体
    /// </summary>
    public class ReturnSmallChangeByVipIdRequest
    {
        /// <summary>
        /// 会员主键
        /// </summary>
        private string _VipId;
        /// <summary>
        /// ReturnSmallChangeByVipIdRequest names a member, an amount of change, the operator and
        /// the branch.
        /// </summary>
        public string VipId
        {
            get { return _VipId; }
            set { _VipId = value; }
        }

        /// <summary>
        /// 零钱
        /// </summary>
        private double _SmallChange;
        /// <summary>
        /// SmallChange has no sign or range check, so a negative or zero amount is stored as given.
        /// </summary>
        public double SmallChange
        {
            get { return _SmallChange; }
            set { _SmallChange = value;}
        }

        /// <summary>
        /// 操作员主键
        /// </summary>
        private string _OperId;
        public string OperId
        {
            get { return _OperId; }
            set { _OperId = value; }
        }

        /// <summary>
        /// 部门
        /// </summary>
        private string _BranchId;
        public string BranchId
        {
            get { return _BranchId; }
            set { _BranchId = value; }
        }
    }

    /// <summary>
    /// 会员重设会员码请求体
    /// </summary>
    public class VipResetPWRequest
    {
        /// <summary>
        /// 会员主键
        /// </summary>
        private string _VipId;
        /// <summary>
        /// VipResetPWRequest carries both VipId and CardId; the class does not check that they
        /// belong together.
        /// </summary>
        public string VipId
        {
            get { return _VipId; }
            set { _VipId = value; }
        }

        /// <summary>
        /// 会员卡主键
        /// </summary>
        private string _CardId;
        public string CardId
        {
            get { return _CardId; }
            set { _CardId = value; }
        }

        /// <summary>
        /// 会员新密码
        /// </summary>
        private string _NewPW;
        public string NewPW
        {
            get { return _NewPW; }
            set { _NewPW = value; }
        }
    }

    /// <summary>
    /// 会员卡礼券，按主键使用请求
    /// </summary>
    public class GiftUseByIdRequest
    {
        /// <summary>
        /// 礼券流水主键集合
        /// </summary>
        private List<string> _GiftList;
        /// <summary>
        /// Unlike IntegralExchangeRequest.GiftList, this GiftList holds plain string keys; it
        /// starts null, and a List keeps duplicate keys.
        /// </summary>
        public List<string> GiftList
        {
            get { return _GiftList; }
            set { _GiftList = value; }
        }

        /// <summary>
        /// 会员主键
        /// </summary>
        private string _VipId;
        public string VipId
        {
            get { return _VipId; }
            set { _VipId = value; }
        }

        /// <summary>
        /// 操作员所在部门主键
        /// </summary>
        private string _BranchId;
        /// <summary>
        /// BranchId defaults to null like the other string keys.
        /// </summary>
        public string BranchId
        {
            get { return _BranchId; }
            set { _BranchId = value; }
        }
    }

    #endregion
}
