using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Data;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 会员基础积分实体
    /// </summary>
    public class VipBaseIntegralEntity
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public double FlowId { get; set; }

        /// <summary>
        /// 范围类型
        ///    0=不限
        ///    1=会员类型
        ///    2=会员卡级
        ///    3=品牌
        ///    4=部门
        ///    5=大类
        ///    6=中类
        ///    7=小类
        ///    8=商品
        ///    9=热销标志
        ///    10=厂商
        ///    11=编译码
        ///    12=条码标志
        /// </summary>
        public string IntegralRangeType { get; set; }

        /// <summary>
        /// 范围类型对应编码
        /// </summary>
        public string IntegralRangeCode { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>
        public double ConsAmt { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        public double IntegralScore { get; set; }

        /// <summary>
        /// 会员类型
        /// </summary>
        public string VipClsId { get; set; }

        /// <summary>
        /// 门店
        /// </summary>
        public string BranchId { get; set; }
    }
    /// <summary>
    /// 会员卡级权限实体类
    /// </summary>
    public class VipClsBranchGrantEntity
    {
        /// <summary>
        /// 会员卡级
        /// </summary>
        public string VipClsId { get; set; }
        /// <summary>
        /// 门店
        /// </summary>
        public string BranchId { get; set; }
        /// <summary>
        /// 功能代码
        /// </summary>
        public string Func { get; set; }
    }


    /// <summary>
    /// 会员权限实体
    /// </summary>
    public class VipCreditBranchGrantEntity
    {
        /// <summary>
        /// 会员卡ID
        /// </summary>
        public string VipId { get; set; }
        /// <summary>
        /// 门店ID
        /// 批量操作数据时，当选择多个门店时用逗号隔开
        /// </summary>
        public string BranchId { get; set; }
        /// <summary>
        /// 功能代码
        /// </summary>
        public string Func { get; set; }
    }

    /// <summary>
    /// 会员倍数积分实体
    /// 对应表：NC_vipMultipleIntegral
    /// </summary>
    public class VipMultipleIntegralEntity
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public double FlowId { get; set; }

        /// <summary>
        /// 累积类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginTime { get; set; }

         /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate { get; set; }

         /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate { get; set; }

         /// <summary>
        /// 星期(周期个数按位取1 周日，2 周一，4 周二，8 周三，16 周四，32 周五 ，64 周六)
        /// </summary>
        public string WeekdayStr { get; set; }

        /// <summary>
        /// 月(月份个数按位取 1 一月  2 二月  4 三月 8 四月，16 五月 ，32 六月，64 七月  128 八月，256 九月，512 十月，1024 十一月，2048 十二月）
        /// </summary>
        public string Monthday { get; set; }

        /// <summary>
        /// 积分倍数
        /// </summary>
        public string IntegralMulti { get; set; }

         /// <summary>
        /// 会员卡级
        /// </summary>
        public string VipClsId { get; set; }

         /// <summary>
        /// 门店
        /// </summary>
        public string BranchId { get; set; }
    }
   

    /// <summary>
    /// 会员推荐人积分占比设定实体
    /// </summary>
    public class VipReferComSettingEntity
    {
        /// <summary>
        ///流水号
        /// </summary>
        public double FlowId { get; set; }
        /// <summary>
        /// 几度推荐人
        /// </summary>
        public int ReferSeries { get; set; }
        /// <summary>
        /// 积分分成比
        /// </summary>
        public string IntegralComRate { get; set; }

    }

    /// <summary>
    /// 会员项目实体
    /// 对应表：NC_vipConsumeItem
    /// </summary>
    public class VipConsumeItemEntity
    {
        /// <summary>
        /// 会员卡Id
        /// </summary>
        public string VipId { get; set; }

        /// <summary>
        /// 项目Id
        /// </summary>
        public string ItemId { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 总共次数
        /// </summary>
        public string TotalCounter { get; set; }
        /// <summary>
        /// 已用次数
        /// </summary>
        public string UsedCounter { get; set; }
        /// <summary>
        /// 剩余次数
        /// </summary>
        public string RemainCounter { get; set; }
        /// <summary>
        /// 生效日期
        /// </summary>
        public string BeginDate { get; set; }
        /// <summary>
        /// 失效日期
        /// </summary>
        public string EndDate { get; set; }


    }

    /// <summary>
    /// 根据卡号修改会员卡余额
    /// </summary>
    public class UpdateVipBalanceByICRequest
    {
        /// <summary>
        /// 卡号
        /// </summary>
        public string VipId { get; set; }

        /// <summary>
        /// 储值卡余额
        /// </summary>
        public double Balance { get; set; }

        /// <summary>
        /// 电子货币余额
        /// </summary>
        public string Ebalance { get; set; }
    }

    /// <summary>
    /// 会员储值交易流水明细实体
    /// 对应表：NC_vipSettleEntry
    /// </summary>
    public class VipSettleEntryEntity
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public string FlowId { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string SheetId { get; set; }

        /// <summary>
        /// 明细序号
        /// </summary>
        public int Sequence { get; set; }

        /// <summary>
        /// 凭证号
        /// </summary>
        public string VoucherId { get; set; }

        /// <summary>
        /// 收付标志
        ///    +=充值
        ///    RS=消费收入
        ///    MV=储值卡转款
        /// </summary>
        public string RPFlag { get; set; }

        /// <summary>
        /// 售货员
        /// </summary>
        public string AssistantID { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string OperatorId { get; set; }

        /// <summary>
        /// 消费金额（使用储值卡支付的金额）
        /// </summary>
        public double CreditAmt { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        public double PaidAmt { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        public double PayAmt { get; set; }

        /// <summary>
        /// 日结日期
        /// </summary>
        public string PayDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }

    /// <summary>
    /// 会员卡补录单实体
    /// 对应表：NC_vipCreditPay
    /// </summary>
    public class VipCreditPayEntity
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public string FlowId { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string SheetId { get; set; }

        /// <summary>
        /// 明细序号
        /// </summary>
        public int Sequence { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayWay { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        public string VipId { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public string CoinId { get; set; }

        /// <summary>
        /// 汇率
        /// </summary>
        public double ExchangeRate { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        public double PayAmt { get; set; }

        /// <summary>
        /// 销售途径
        /// </summary>
        public string SellWay { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }

    /// <summary>
    /// 会员卡储值单实体
    /// </summary>
    public class VipSettleEntity
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 单据类型
        /// 3-充值单，4-售卡单, 5-消费补录单，1或-0-消费收款,231-扫码支付,CZ-充值,TH-退货
        /// </summary>
        public string SheetType { get; set; }

        /// <summary>
        /// 会员卡Id
        /// </summary>
        public string VipId { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>
        public double SettleAmt { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string OperId { get; set; }

        /// <summary>
        /// 操作日期
        /// </summary>
        public string OperDate { get; set; }

        /// <summary>
        /// 操作门店
        /// </summary>
        public string OperBranchId { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string ApproveOper { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        public string ApproveDate { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public string PayWay { get; set; }

        /// <summary>
        /// 主门店
        /// </summary>
        public string BranchId { get; set; }

        /// <summary>
        /// 班次
        /// </summary>
        public string DutyTime { get; set; }

        /// <summary>
        /// 机号
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// 储值单明细
        /// </summary>
        public List<VipSettleEntryEntity> Details { get; set; }

        /// <summary>
        /// 会员卡补录单实体
        /// </summary>
        public List<VipCreditPayEntity> payDetails { get; set; }
    }



    /// <summary>
    /// 根据会员卡号查询会员小票销售记录返回结果
    /// </summary>
    public class GetVipRetailIndentByStrResponse
    {
        /// <summary>
        /// Json.NET writes a DataTable as a JSON array with one object per row, keyed by column
        /// name. The columns are not fixed by this class, so readers must look them up by name, and
        /// the property stays null when the payload has no Data.
        /// </summary>
        public DataTable Data { get; set; }
        /// <summary>
        /// This VipId travels beside the table to tie every row in Data to one card. The rows
        /// themselves are not checked against it here.
        /// </summary>
        public string VipId { get; set; }
    }


    /// <summary>
    /// All fields are strings, so any value the server expects here, including Flag, must be
    /// supplied as text. Unset fields go out as null, not as an empty string.
    /// </summary>
    public class WSRegionVipInfoRequest
    {
        /// <summary>
        /// Flag is free text with no allowed values defined here. It is passed through unchanged.
        /// </summary>
        public string Flag { get; set; }
        /// <summary>
        /// The card id is sent as given, with no trimming or format check in this class.
        /// </summary>
        public string VipId { get; set; }
        public string Openid { get; set; }
        public string BranchId { get; set; }
        /// <summary>
        /// BranchId and PosId are sent together to identify the store and the till. Either may be
        /// null if the caller leaves it unset.
        /// </summary>
        public string PosId { get; set; }
    }

    //POST->http://host/api/Vip/Integral/ToBalance
    public class IntegralToBanlanceRequest
    {
        /// <summary>
        /// Property names are sent as the JSON keys exactly as written. Json.NET reads keys without
        /// regard to case but writes them with the declared casing, so renaming or recasing a
        /// property changes what the server receives.
        /// </summary>
        public string VipId { get; set; }
        /// <summary>
        /// The points spent and the money credited are sent as two independent values. Nothing here
        /// derives one from the other, so the caller must fill in a matching pair.
        /// </summary>
        public double UseIntegral { get; set; }
        public double ToMoney { get; set; }
        /// <summary>
        /// IntegralType is an int, so an unset value goes out as 0 rather than being left out.
        /// Json.NET includes default values unless the serializer settings say otherwise.
        /// </summary>
        public int IntegralType { get; set; }
        /// <summary>
        /// The key here is "UserID", while IntegralIncreaseOrDecreaseRequest sends "UserId". The
        /// difference shows up in the serialized JSON.
        /// </summary>
        public string UserID { get; set; }
        /// <summary>
        /// This request names the store OperBranchId, while the manual-adjustment request uses
        /// BranchId. Each key has to match what its endpoint reads.
        /// </summary>
        public string OperBranchId { get; set; }
    }

    //方法: POST
    //URL: http://host/api/Vip/Integral/manual
    public class IntegralIncreaseOrDecreaseRequest
    {
        /// <summary>
        /// VipId identifies the card whose points are adjusted. This class does not check it for
        /// null or empty.
        /// </summary>
        public string VipId { get; set; }
        /// <summary>
        /// One amount field serves both directions named by the class, and no separate direction
        /// field exists. An unset value is sent as 0.
        /// </summary>
        public double IntegralSum { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// Null strings are serialized as JSON null by default, so an unset BranchId is still
        /// present in the body.
        /// </summary>
        public string BranchId { get; set; }
    }


    /// <summary>
    /// 批量查询
    /// </summary>
    public class QueryCardsResponsel
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 会员类型
        /// </summary>
        public string VipClsName { get; set; }

        /// <summary>
        /// 卡状态
        /// </summary>
        public string VipStatusName { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public string BeginDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// 操作日期
        /// </summary>
        public string MakeDate { get; set; }

        /// <summary>
        /// 写卡状态
        /// </summary>
        public string WriteResult { get; set; }

    }

    /// <summary>
    /// 批量查询请求对象
    /// </summary>
    public class QueryCardsRequest
    {
        /// <summary>
        /// 会员等级
        /// </summary>
        public string VipClsId { get; set; }

        /// <summary>
        /// 开始卡号
        /// </summary>
        public string BeginCardId { get; set; }

        /// <summary>
        /// 结束卡号
        /// </summary>
        public string EndCardId { get; set; }
    }


    /// <summary>
    /// 修改序列号服务器参数
    /// </summary>
    public class UpdateCardSnRequest
    {
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardId { get; set; }

        /// <summary>
        /// 卡内序列号
        /// </summary>
        public string CardSn { get; set; }

        /// <summary>
        /// 是否写卡保存成功 =1 保存成功，不等于1 保存失败
        /// </summary>
        public string IsMag { get; set; }

    }



    /// <summary>
    /// 等级参数
    /// </summary>
    public class VipClsRequest
    {
        /// <summary>
        /// ID
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string FieldValue { get; set; }

    }
}
