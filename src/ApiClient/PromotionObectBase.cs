/*
 * Holds promotion data as plain mutable property bags with no behaviour of their own. Each
 * property reads and writes its private field directly, with no validation, conversion or defaults
 * beyond the language's own, so values can be set in any order. PromotionEntity is the header and
 * owns three child lists: PromotionEntryEntity rows, PromotionOutSideItemEntity gift rows and
 * PromotionRulesEntry rule rows. OverAlllimitEntity and FreshDiscountCodeEntryEntity stand alone;
 * no other type here refers to them. Amounts, flags and dates appear as double, int or string
 * depending on the class, so callers must convert between these representations themselves.
 */
using System;
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 促销明细实体
    /// </summary>
    public class PromotionEntryEntity
    {
        #region      字段定义
        /// <summary>
        /// Nothing initializes these fields, so a new entry starts with every string null and every
        /// number 0 until a caller assigns it.
        /// </summary>
        private string s_SheetId;
        private string s_ItemId;
        private string s_Barcode;
        /// <summary>
        /// 消费满/券金额
        /// </summary>
        private double d_ApportionPrice; //比例/券金额
        private string s_BrandId;
        /// <summary>
        /// Discount and PromotionPrice are independent fields; setting one does not update or clear
        /// the other.
        /// </summary>
        private double d_Discount;     //折扣或减价金额
        private string s_EffectFlag;
        private string s_Flag;
        /// <summary>
        /// FlowId is a double here, as it is in every class in this file that has one.
        /// </summary>
        private double d_FlowId;
        private string s_ItemClsId;
        private string s_ItemSupId;
        private string s_ItemSeriesId;
        private double d_OverAlllimitQty;
        private string s_PromotionFlag;
        private double d_PromotionPrice;     //为促销时的促销价
        /// <summary>
        /// Integral is an int, so assigning a double to it needs an explicit cast, which truncates
        /// toward zero: 2.9 becomes 2 and -2.9 becomes -2.
        /// </summary>
        private int d_Integral;     //对应赠送积分
        private double d_ReferPurchasePrice;
        private double d_ReferReatailPrice;
        /// <summary>
        /// Sequence is a double in this class but an int in PromotionOutSideItemEntity and
        /// PromotionRulesEntry. Copying it into either of those needs an explicit cast, and a value
        /// such as 3.5 is truncated to 3.
        /// </summary>
        private double d_Sequence;
        /// <summary>
        /// A plain double with no lower bound. Zero, the default, cannot be told apart from a
        /// threshold that was never set.
        /// </summary>
        private double d_ThresholdQty;     //门槛金额
        private string s_VipClsId;
        /// <summary>
        /// Kept as a string rather than a number, so using it as a multiplier requires the caller
        /// to parse it, and text that does not parse is not caught here.
        /// </summary>
        private string s_VipIntegralMultiple;
        /// <summary>
        /// limitQty and OverAlllimitQty are separate doubles, and no relation between them, such as
        /// one not exceeding the other, is enforced.
        /// </summary>
        private double d_limitQty;
        /// <summary>
        /// Start and end times are free text. Nothing here parses them or checks that StartTime
        /// comes before EndTime.
        /// </summary>
        private string s_StartTime;
        private string s_EndTime;
        /// <summary>
        /// GroupNum holds an int and defaults to 0, which lies outside the 1..n range given in its
        /// summary, so an entry whose group was never assigned reads as 0.
        /// </summary>
        private int s_GroupNum;

        #endregion

        #region     属性定义
        /// <summary>
        /// 促销单号
        /// </summary>
        public string SheetId
        {
            // Like every accessor in this file, the getter and setter pass the value straight
            // through, so null or an empty string is stored and returned exactly as given.
            get { return s_SheetId; }
            set { s_SheetId = value; }
        }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string ItemId
        {
            get { return s_ItemId; }
            set { s_ItemId = value; }
        }
        /// <summary>
        /// 条码编号
        /// </summary>
        public string Barcode
        {
            get { return s_Barcode; }
            set { s_Barcode = value; }
        }
        /// <summary>
        /// 消费金额（满金额减价）
        /// </summary>
        public double ApportionPrice
        {
            get { return d_ApportionPrice; }
            set { d_ApportionPrice = value; }
        }
        public string BrandId
        {
            get { return s_BrandId; }
            set { s_BrandId = value; }
        }
        public double Discount
        {
            get { return d_Discount; }
            set { d_Discount = value; }
        }
        public string EffectFlag
        {
            get { return s_EffectFlag; }
            set { s_EffectFlag = value; }
        }
        public string Flag
        {
            get { return s_Flag; }
            set { s_Flag = value; }
        }
        public double FlowId
        {
            get { return d_FlowId; }
            set { d_FlowId = value; }
        }
        public string ItemClsId
        {
            get { return s_ItemClsId; }
            set { s_ItemClsId = value; }
        }
        public string ItemSupId
        {
            get { return s_ItemSupId; }
            set { s_ItemSupId = value; }
        }
        public string ItemSeriesId
        {
            get { return s_ItemSeriesId; }
            set { s_ItemSeriesId = value; }
        }
        public double OverAlllimitQty
        {
            get { return d_OverAlllimitQty; }
            set { d_OverAlllimitQty = value; }
        }
        public string PromotionFlag
        {
            get { return s_PromotionFlag; }
            set { s_PromotionFlag = value; }
        }
        /// <summary>
        /// PromotionPrice defaults to 0 like every double here, so a zero price and an unset price
        /// look the same to readers of this property.
        /// </summary>
        public double PromotionPrice
        {
            get { return d_PromotionPrice; }
            set { d_PromotionPrice = value; }
        }
        /// <summary>
        /// Backed by an int field, so values outside the int range cannot be stored.
        /// </summary>
        public int Integral
        {
            get { return d_Integral; }
            set { d_Integral = value; }
        }
        public double ReferPurchasePrice
        {
            get { return d_ReferPurchasePrice; }
            set { d_ReferPurchasePrice = value; }
        }
        public double ReferReatailPrice
        {
            get { return d_ReferReatailPrice; }
            set { d_ReferReatailPrice = value; }
        }
        public double Sequence
        {
            get { return d_Sequence; }
            set { d_Sequence = value; }
        }
        public double ThresholdQty
        {
            get { return d_ThresholdQty; }
            set { d_ThresholdQty = value; }
        }
        public string VipClsId
        {
            get { return s_VipClsId; }
            set { s_VipClsId = value; }
        }
        public string VipIntegralMultiple
        {
            get { return s_VipIntegralMultiple; }
            set { s_VipIntegralMultiple = value; }
        }
        /// <summary>
        /// The property name begins with a lowercase letter. Serializers that match member names
        /// exactly will expect this spelling.
        /// </summary>
        public double limitQty
        {
            get { return d_limitQty; }
            set { d_limitQty = value; }
        }
        public string StartTime
        {
            get { return s_StartTime; }
            set { s_StartTime = value; }
        }
        public string EndTime
        {
            get { return s_EndTime; }
            set { s_EndTime = value; }
        }
        /// <summary>
        /// 组号1.n
        /// </summary>
        public int GroupNum
        {
            get { return s_GroupNum; }
            set { s_GroupNum = value; }
        }
        #endregion
 
    }
    /// <summary>
    /// 附加赠送商品
    /// </summary>
    public class PromotionOutSideItemEntity
    {
        #region      字段定义
        /// <summary>
        /// These fields are also uninitialized, so a new gift row has null ids, a null barcode and
        /// a Sequence of 0.
        /// </summary>
        private double d_FlowId;
        private string s_SheetId;
        /// <summary>
        /// Sequence is an int here, so it holds whole positions only.
        /// </summary>
        private int d_Sequence;
        /// <summary>
        /// ItemId and Barcode are separate strings; nothing requires both to be set or checks that
        /// they match.
        /// </summary>
        private string s_ItemId;
        private string s_Barcode;
        #endregion

        #region     属性定义
        public double FlowId
        {
            get { return d_FlowId; }
            set { d_FlowId = value; }
        }
        /// <summary>
        /// 促销单号
        /// </summary>
        public string SheetId
        {
            get { return s_SheetId; }
            set { s_SheetId = value; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public int Sequence
        {
            get { return d_Sequence; }
            set { d_Sequence = value; }
        }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string ItemId
        {
            get { return s_ItemId; }
            set { s_ItemId = value; }
        }
        /// <summary>
        /// 条码编号
        /// </summary>
        public string Barcode
        {
            get { return s_Barcode; }
            set { s_Barcode = value; }
        }
        #endregion
    }

    /// <summary>
    /// 特价商品满返规则明细实体
    /// </summary>
    public class PromotionRulesEntry
    {
        #region      字段定义
        /// <summary>
        /// A new rule row starts with every numeric field at 0 and SheetId and Remark null.
        /// </summary>
        private double d_FlowId;
        private string s_SheetId;
        private int d_Sequence;
        /// <summary>
        /// ItemCount is a double while Count is an int, so a fractional count can be stored in one
        /// but not the other.
        /// </summary>
        private double d_ItemCount;
        /// <summary>
        /// Discount and Amt can both be non-zero at once; this class does not make them mutually
        /// exclusive or pick which one applies.
        /// </summary>
        private double d_Discount;     //折扣
        private double d_Amt;     //减价
        /// <summary>
        /// Holds an int, so a total quantity above int.MaxValue (2147483647) cannot be represented.
        /// </summary>
        private int d_Count;     //满足的总数量
        private string s_Remark;     //备注
        /// <summary>
        /// SheetAmt is a double, so an amount such as 0.1 + 0.2 is stored as 0.30000000000000004
        /// and may need rounding before it is compared against a threshold.
        /// </summary>
        private double d_SheetAmt;     //满足总金额
        #endregion

        #region     属性定义
        public double FlowId
        {
            get { return d_FlowId; }
            set { d_FlowId = value; }
        }
        /// <summary>
        /// 促销单号
        /// </summary>
        public string SheetId
        {
            get { return s_SheetId; }
            set { s_SheetId = value; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public int Sequence
        {
            get { return d_Sequence; }
            set { d_Sequence = value; }
        }
        /// <summary>
        /// 门槛订货数
        /// </summary>
        public double ItemCount
        {
            get { return d_ItemCount; }
            set { d_ItemCount = value; }
        }
        public double Discount
        {
            get { return d_Discount; }
            set { d_Discount = value; }
        }
        public double Amt
        {
            get { return d_Amt; }
            set { d_Amt = value; }
        }
        public int Count
        {
            get { return d_Count; }
            set { d_Count = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return s_Remark; }
            set { s_Remark = value; }
        }
        public double SheetAmt
        {
            get { return d_SheetAmt; }
            set { d_SheetAmt = value; }
        }
        #endregion
    }
    /// <summary>
    /// Header of a promotion. Almost every scalar is a string, so amounts, dates, times and flags
    /// stay as text until a caller parses them; only the two VIP join counters are numeric.
    /// </summary>
    public class PromotionEntity
    {
        /// <summary>
        /// Every field starts as null except the two int counters, which start at 0.
        /// </summary>
        private string s_Id;
        private string s_Type;
        private string s_BranchId;
        /// <summary>
        /// AffixAmt, Discount, ProfitAmt, ShresholdAmt and SuitePrice are strings, so a value like
        /// "10.5" is kept verbatim. Arithmetic on them needs a parse step, and malformed text is
        /// not rejected here.
        /// </summary>
        private string s_AffixAmt;
        private string s_ApproveDate;
        private string s_ApproveFlag;
        private string s_ApproveOper;
        /// <summary>
        /// Dates and times are kept as separate strings. Combining BeginDate with BeginTime, or
        /// EndDate with EndTime, into one moment is left to callers.
        /// </summary>
        private string s_BeginDate;
        private string s_BeginTime;
        private string s_BranchFlag;
        /// <summary>
        /// This Discount is a string, while PromotionEntryEntity.Discount and
        /// PromotionRulesEntry.Discount are doubles, so moving a value between header and rows
        /// means converting it.
        /// </summary>
        private string s_Discount;
        private string s_EffectFlag;
        private string s_EndDate;
        private string s_EndTime;
        private string s_FoldedFlag;
        private string s_MultiplicateFlag;
        private string s_OperBranchId;
        private string s_OperDate;
        private string s_OperId;
        private string s_PeriodFlag;
        private string s_PresentFlag;
        private string s_ProfitAmt;
        private string s_ProfitType;
        private string s_PromotionAmtFlag;
        private string s_PromotionFlag;
        private string s_PromotionWay;
        private string s_ShresholdAmt;
        private string s_StageId;
        private string s_SuitePrice;
        private string s_VipClsId;
        private string s_VipDiscountFlag;
        /// <summary>
        /// WeekdayFlag and WeekdayStr are independent strings; nothing keeps them consistent with
        /// each other.
        /// </summary>
        private string s_WeekdayFlag;
        private string s_WeekdayStr;
        private string s_WholeFlag;
        private string s_Memo;
        private string s_PromotionWayStr;
        private string s_PromotionModel;
        private string s_PromotionFun;
        private string s_TransFlag;
        /// <summary>
        /// The gift ticket window has both date fields and day-count fields, all stored as strings,
        /// and no check ties them together.
        /// </summary>
        private string s_GiftTicketClsId;
        private string s_GiftValidPeriodFlag;
        private string s_GiftBeginDate;
        private string s_GiftEndDate;
        private string s_GiftBeginValidDays;
        private string s_GiftValidDays;
        /// <summary>
        /// The two join limits are ints and default to 0, so an unset limit reads the same as an
        /// explicit 0.
        /// </summary>
        private int s_VipJoinTimesPreDay;
        private int s_VipJoinTimesPreMonth;
        private string s_Func;

        /// <summary>
        /// No constructor creates these lists, so on a new PromotionEntity Details, OutsideItems
        /// and RuleDetails are null, and calling Count or foreach on them throws a
        /// NullReferenceException. Callers must assign a list or check for null first.
        /// </summary>
        private List<PromotionEntryEntity> s_Details;
        private List<PromotionOutSideItemEntity> s_OutsideItems;
        /// <summary>
        /// The rows in these lists each carry their own SheetId, which this class does not compare
        /// against Id.
        /// </summary>
        private List<PromotionRulesEntry> s_RuleDetails;//特价商品满反规则明细
        private string s_ActivityName;  //促销名称
        private string s_UseTicketFlag;  //满减是否可使用券

        #region     属性定义
        public string Id
        {
            get { return s_Id; }
            set { s_Id = value; }
        }
        public string Type
        {
            get { return s_Type; }
            set { s_Type = value; }
        }
        public string BranchId
        {
            get { return s_BranchId; }
            set { s_BranchId = value; }
        }
        public string AffixAmt
        {
            get { return s_AffixAmt; }
            set { s_AffixAmt = value; }
        }
        public string ApproveDate
        {
            get { return s_ApproveDate; }
            set { s_ApproveDate = value; }
        }
        public string ApproveFlag
        {
            get { return s_ApproveFlag; }
            set { s_ApproveFlag = value; }
        }
        public string ApproveOper
        {
            get { return s_ApproveOper; }
            set { s_ApproveOper = value; }
        }
        public string BeginDate
        {
            get { return s_BeginDate; }
            set { s_BeginDate = value; }
        }
        public string BeginTime
        {
            get { return s_BeginTime; }
            set { s_BeginTime = value; }
        }
        public string BranchFlag
        {
            get { return s_BranchFlag; }
            set { s_BranchFlag = value; }
        }
        public string Discount
        {
            get { return s_Discount; }
            set { s_Discount = value; }
        }
        public string EffectFlag
        {
            get { return s_EffectFlag; }
            set { s_EffectFlag = value; }
        }
        public string EndDate
        {
            get { return s_EndDate; }
            set { s_EndDate = value; }
        }
        public string EndTime
        {
            get { return s_EndTime; }
            set { s_EndTime = value; }
        }
        public string FoldedFlag
        {
            get { return s_FoldedFlag; }
            set { s_FoldedFlag = value; }
        }
        public string MultiplicateFlag
        {
            get { return s_MultiplicateFlag; }
            set { s_MultiplicateFlag = value; }
        }
        public string OperBranchId
        {
            get { return s_OperBranchId; }
            set { s_OperBranchId = value; }
        }
        public string OperDate
        {
            get { return s_OperDate; }
            set { s_OperDate = value; }
        }
        public string OperId
        {
            get { return s_OperId; }
            set { s_OperId = value; }
        }
        public string PeriodFlag
        {
            get { return s_PeriodFlag; }
            set { s_PeriodFlag = value; }
        }
        public string PresentFlag
        {
            get { return s_PresentFlag; }
            set { s_PresentFlag = value; }
        }
        public string ProfitAmt
        {
            get { return s_ProfitAmt; }
            set { s_ProfitAmt = value; }
        }
        public string ProfitType
        {
            get { return s_ProfitType; }
            set { s_ProfitType = value; }
        }
        public string PromotionAmtFlag
        {
            get { return s_PromotionAmtFlag; }
            set { s_PromotionAmtFlag = value; }
        }
        public string PromotionFlag
        {
            get { return s_PromotionFlag; }
            set { s_PromotionFlag = value; }
        }
        public string PromotionWay
        {
            get { return s_PromotionWay; }
            set { s_PromotionWay = value; }
        }
        public string ShresholdAmt
        {
            get { return s_ShresholdAmt; }
            set { s_ShresholdAmt = value; }
        }
        public string StageId
        {
            get { return s_StageId; }
            set { s_StageId = value; }
        }
        public string SuitePrice
        {
            get { return s_SuitePrice; }
            set { s_SuitePrice = value; }
        }
        public string VipClsId
        {
            get { return s_VipClsId; }
            set { s_VipClsId = value; }
        }
        public string VipDiscountFlag
        {
            get { return s_VipDiscountFlag; }
            set { s_VipDiscountFlag = value; }
        }
        public string WeekdayFlag
        {
            get { return s_WeekdayFlag; }
            set { s_WeekdayFlag = value; }
        }
        public string WeekdayStr
        {
            get { return s_WeekdayStr; }
            set { s_WeekdayStr = value; }
        }
        public string WholeFlag
        {
            get { return s_WholeFlag; }
            set { s_WholeFlag = value; }
        }
        public string Memo
        {
            get { return s_Memo; }
            set { s_Memo = value; }
        }
        public string PromotionWayStr
        {
            get { return s_PromotionWayStr; }
            set { s_PromotionWayStr = value; }
        }
        public string PromotionModel
        {
            get { return s_PromotionModel; }
            set { s_PromotionModel = value; }
        }
        public string PromotionFun
        {
            get { return s_PromotionFun; }
            set { s_PromotionFun = value; }
        }
        public string TransFlag
        {
            get { return s_TransFlag; }
            set { s_TransFlag = value; }
        }
        public string GiftTicketClsId
        {
            get { return s_GiftTicketClsId; }
            set { s_GiftTicketClsId = value; }
        }
        public string GiftValidPeriodFlag
        {
            get { return s_GiftValidPeriodFlag; }
            set { s_GiftValidPeriodFlag = value; }
        }
        public string GiftBeginDate
        {
            get { return s_GiftBeginDate; }
            set { s_GiftBeginDate = value; }
        }
        public string GiftEndDate
        {
            get { return s_GiftEndDate; }
            set { s_GiftEndDate = value; }
        }
        public string GiftBeginValidDays
        {
            get { return s_GiftBeginValidDays; }
            set { s_GiftBeginValidDays = value; }
        }
        public string GiftValidDays
        {
            get { return s_GiftValidDays; }
            set { s_GiftValidDays = value; }
        }
        public int VipJoinTimesPreDay
        {
            get { return s_VipJoinTimesPreDay; }
            set { s_VipJoinTimesPreDay = value; }
        }
        public int VipJoinTimesPreMonth
        {
            get { return s_VipJoinTimesPreMonth; }
            set { s_VipJoinTimesPreMonth = value; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string Func
        {
            get { return s_Func; }
            set { s_Func = value; }
        }

        /// <summary>
        /// The setter stores the list reference it is given without copying it, so later additions
        /// or removals made through the caller's reference show up here too.
        /// </summary>
        public List<PromotionEntryEntity> Details
        {
            get { return s_Details; }
            set { s_Details = value; }
        }

        /// <summary>
        /// 附加赠送商品
        /// </summary>
        public List<PromotionOutSideItemEntity> OutsideItems
        {
            // Same as Details: OutsideItems returns the stored reference, which is null until
            // assigned.
            get { return s_OutsideItems; }
            set { s_OutsideItems = value; }
        }
        /// <summary>
        /// 特价商品满反规则明细
        /// </summary>
        public List<PromotionRulesEntry> RuleDetails
        {
            // RuleDetails also returns the stored reference or null. An empty list and an unset
            // list are different states.
            get { return s_RuleDetails; }
            set { s_RuleDetails = value; }
        }

        /// <summary>
        /// 促销名称 
        /// </summary>
        public string ActivityName
        {
            get { return s_ActivityName; }
            set { s_ActivityName = value; }
        }

        /// <summary>
        /// 满减是否可使用券
        /// </summary>
        public string UseTicketFlag
        {
            // A string flag; nothing here restricts which values it may hold.
            get { return s_UseTicketFlag; }
            set { s_UseTicketFlag = value; }
        }
        #endregion
    }

    /// <summary>
    ///超额限量单明细
    /// </summary>
   public class OverAlllimitEntity
    {
       #region      字段定义
       /// <summary>
       /// A standalone record. Nothing in this file links it to PromotionEntity or its entries,
       /// even though both have SheetId and OverAlllimitQty.
       /// </summary>
       private string s_Func;     //业务类型
       private double d_FlowId;     //流水
       private string s_BranchId;     //机构编码
       private string s_SheetId;     //单号
       private string s_ItemId;     //商品编码
       private string s_Barcode;     //条码
       /// <summary>
       /// The limit and the purchased quantity are plain doubles. This class does not compare them,
       /// so ActualQty may exceed OverAlllimitQty without any error.
       /// </summary>
       private double d_OverAlllimitQty;     //限购数量
       /// <summary>
       /// Defaults to 0 like the limit, so a new record reads as nothing purchased against a limit
       /// of 0.
       /// </summary>
       private double d_ActualQty;     //购买数量
       #endregion

        #region      属性定义
       /// <summary>
       /// 流水
       /// </summary>
       public double FlowId
       {
           get { return d_FlowId; }
           set { d_FlowId = value; }
       }
       /// <summary>
       /// 机构编码
       /// </summary>
       public string  BranchId
       {
           get { return s_BranchId; }
           set { s_BranchId = value; }
       }
       /// <summary>
       /// 单号
       /// </summary>
       public string  SheetId
       {
           get { return s_SheetId; }
           set { s_SheetId = value; }
       }
       /// <summary>
       /// 商品编码
       /// </summary>
       public string  ItemId
       {
           get { return s_ItemId; }
           set { s_ItemId = value; }
       }
       /// <summary>
       /// 条码
       /// </summary>
       public string  Barcode
       {
           get { return s_Barcode; }
           set { s_Barcode = value; }
       }
       /// <summary>
       /// 限购数量
       /// </summary>
       public double  OverAlllimitQty
       {
           get { return d_OverAlllimitQty; }
           set { d_OverAlllimitQty = value; }
       }
       /// <summary>
       /// 购买数量
       /// </summary>
       public double  ActualQty
       {
           get { return d_ActualQty; }
           set { d_ActualQty = value; }
       }
        /// <summary>
       /// 业务类型
       /// </summary>
       public string Func
       {
           get { return s_Func; }
           set { s_Func = value; }
       }
        #endregion
    }


    /// <summary>
    /// 预打折单明细
    /// </summary>
   public class FreshDiscountCodeEntryEntity
   {
       #region      字段定义
       /// <summary>
       /// Every field is a string, including ReuseFlag, so the flag's meaning depends on text
       /// values that callers interpret.
       /// </summary>
       private string s_SheetId;
       private string s_ItemId;     //商品编号
       /// <summary>
       /// ItemId and ItemClsId can both be set or both left null; nothing requires exactly one of
       /// them.
       /// </summary>
       private string s_ItemClsId;     //商品分类号
       private string s_ReuseFlag;     //复用标志
       private string s_DiscountCode;     //折扣编码
        #endregion

       #region     属性定义
       /// <summary>
       /// SheetId has no summary but follows the same pass-through pattern as the other properties.
       /// </summary>
       public string SheetId
       {
           get { return s_SheetId; }
           set { s_SheetId = value; }
       }
       /// <summary>
       /// 商品编号
       /// </summary>
       public string ItemId
       {
           get { return s_ItemId; }
           set { s_ItemId = value; }
       }
       /// <summary>
       /// 商品分类号
       /// </summary>
       public string ItemClsId
       {
           get { return s_ItemClsId; }
           set { s_ItemClsId = value; }
       }
       /// <summary>
       /// 复用标志
       /// </summary>
       public string ReuseFlag
       {
           get { return s_ReuseFlag; }
           set { s_ReuseFlag = value; }
       }
       /// <summary>
       /// 折扣编码
       /// </summary>
       public string DiscountCode
       {
           // Returned as stored: null until set, and never trimmed or normalized.
           get { return s_DiscountCode; }
           set { s_DiscountCode = value; }
       }
       #endregion
    }

}
