using System;
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
	/// <summary>
	/// 会员信息基本类
	/// </summary>
	public class VipMEntity
	{
		/// <summary>
		/// 会员编号
		/// </summary>
		public string Id { get; set; }
		/// <summary>
		/// 会员卡类别
		/// </summary>
		public string VipClsId { get; set; }
		/// <summary>
		/// 会员卡类别名称
		/// </summary>
		public string VipClsName { get; set; }
		/// <summary>
		/// 卡标识
		/// </summary>
		public string CardFlag { get; set; }
		/// <summary>
		/// 卡标识名称
		/// </summary>
		public string CardFlagName { get; set; }
		/// <summary>
		/// 原会员编号
		/// </summary>
		public string OriginalId { get; set; }
		/// <summary>
		/// 认购流水
		/// </summary>
		public string FlowId { get; set; }
		/// <summary>
		/// 会员状态
		/// </summary>
		public string Status { get; set; }
		/// <summary>
		/// 会员状态名称
		/// </summary>
		public string StatusName { get; set; }
		/// <summary>
		/// 生效日期
		/// </summary>
		public string BeginDate { get; set; }
		/// <summary>
		/// 失效日期
		/// </summary>
		public string EndDate { get; set; }
		/// <summary>
		/// 会员制卡日期
		/// </summary>
		public string MakeDate { get; set; }
		/// <summary>
		/// 会员卡派送日期
		/// </summary>
		public string SendDate { get; set; }
		/// <summary>
		/// 门店
		/// </summary>
		public string BranchId { get; set; }
		/// <summary>
		/// 门店名称
		/// </summary>
		public string BranchName { get; set; }
		/// <summary>
		/// 会员名称
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// 性别编号
		/// </summary>
		public string Sex { get; set; }
		/// <summary>
		/// 性别标识
		/// </summary>
		public string SexFlag { get; set; }
		/// <summary>
		/// 身高
		/// </summary>
		public string Height { get; set; }
		/// <summary>
		/// 会势
		/// </summary>
		public string Grade { get; set; }
		/// <summary>
		/// 证件号码
		/// </summary>
		public string IdentityCardId { get; set; }
		/// <summary>
		/// 体重
		/// </summary>
		public string Weight { get; set; }
		/// <summary>
		/// 联系电话
		/// </summary>
		public string Tel { get; set; }
		/// <summary>
		/// 手机号码
		/// </summary>
		public string Mobile { get; set; }
		/// <summary>
		/// 会员会否接收短信
		/// </summary>
		public string AcceptMessageFlag { get; set; }
		/// <summary>
		/// 邮政编码
		/// </summary>
		public string Zip { get; set; }
		/// <summary>
		/// 电子邮箱
		/// </summary>
		public string Email { get; set; }
		/// <summary>
		/// QQ号码
		/// </summary>
		public string QQ { get; set; }
		/// <summary>
		/// 会员生日
		/// </summary>
		public string Birthday { get; set; }
		/// <summary>
		/// 会员住址
		/// </summary>
		public string Addr { get; set; }
		/// <summary>
		/// 工作单位
		/// </summary>
		public string WorkUnit { get; set; }
		/// <summary>
		/// 会员区域分类
		/// </summary>
		public string VipRegionId { get; set; }
		/// <summary>
		/// 会员区域分类名称
		/// </summary>
		public string VipRegionName { get; set; }
		/// <summary>
		/// 消费行业编号
		/// </summary>
		public string TradeId { get; set; }
		/// <summary>
		/// 2级消费行业编号
		/// </summary>
		public string TradeId2 { get; set; }
		/// <summary>
		/// 3级消费行业编号
		/// </summary>
		public string TradeId3 { get; set; }
		/// <summary>
		/// 消费行业名称
		/// </summary>
		public string TradeName { get; set; }
		/// <summary>
		/// 押金
		/// </summary>
		public double Deposit { get; set; }
		/// <summary>
		/// 抵押金额
		/// </summary>
		public double CashPledge { get; set; }
		/// <summary>
		/// 会费
		/// </summary>
		public double Dues { get; set; }
		/// <summary>
		/// 总消费次数
		/// </summary>
		public double TotalConsTimes { get; set; }
		/// <summary>
		/// 总消费额
		/// </summary>
		public double TotalConsAmt { get; set; }
		/// <summary>
		/// 累计总积分
		/// </summary>
		public double TotalIntegral { get; set; }
		/// <summary>
		/// 会员积分
		/// </summary>
		public double Integral { get; set; }
		/// <summary>
		/// 会员储值总额，不包含上笈余额
		/// </summary>
		public double RechargingAmt { get; set; }
		/// <summary>
		/// 会员余额
		/// </summary>
		public double Balance { get; set; }
		/// <summary>
		/// 加密的会员余额
		/// </summary>
		public string EncryptBalance { get; set; }
		/// <summary>
		/// 附属卡号1
		/// </summary>
		public string AncillaryId1 { get; set; }
		/// <summary>
		/// 附属卡号2
		/// </summary>
		public string AncillaryId2 { get; set; }
		/// <summary>
		/// 会员登陆口令
		/// </summary>
		public string Password { get; set; }
		/// <summary>
		/// 其他信息1
		/// </summary>
		public string Other1 { get; set; }
		/// <summary>
		/// 其它信息2
		/// </summary>
		public string Other2 { get; set; }
		/// <summary>
		/// 其它信息3
		/// </summary>
		public string Other3 { get; set; }
		/// <summary>
		/// 保留数字段1
		/// </summary>
		public double Num1 { get; set; }
		/// <summary>
		/// 保留数字段2
		/// </summary>
		public double Num2 { get; set; }
		/// <summary>
		/// 保留数字段3
		/// </summary>
		public double Num3 { get; set; }
		/// <summary>
		/// 最后消费日期
		/// </summary>
		public string LastConsumeDate { get; set; }
		/// <summary>
		/// 操作员
		/// </summary>
		public string OperId { get; set; }
		/// <summary>
		/// 操作日期
		/// </summary>
		public string OperDate { get; set; }
		/// <summary>
		/// 登记日期
		/// </summary>
		public string RegistDate { get; set; }
		/// <summary>
		/// 登录帐号
		/// </summary>
		public string LoginAccount { get; set; }
		/// <summary>
		/// 登录口令
		/// </summary>
		public string LoginPassword { get; set; }
		/// <summary>
		/// 上柜会员对应的物理标识SN
		/// </summary>
		public string Sn { get; set; }
		/// <summary>
		/// 介绍卡号
		/// </summary>
		public string IntroduceCard { get; set; }
		/// <summary>
		/// 零头Key值
		/// </summary>
		public string SmallChange { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string Memo { get; set; }
		/// <summary>
		/// 会员卡片类型
		/// </summary>
		public string VipClsCardFlag { get; set; }
		/// <summary>
		/// 会员授信额度
		/// </summary>
		public double CreditAmt { get; set; }
		/// <summary>
		/// 当前可用授信额度
		/// </summary>
		public double ValidCreditAmt { get; set; }
		/// <summary>
		/// 门店授信额度控制
		/// </summary>
		public string VipCreditBranchGrantFlag { get; set; }
		/// <summary>
		/// 会员赠送余额
		/// </summary>
		public double PresentBalance { get; set; }
		/// <summary>
		/// 值班日期
		/// </summary>
		public DateTime DutyTime { get; set; }
		/// <summary>
		/// 折扣日期
		/// </summary>
		public string DiscountDate { get; set; }
		/// <summary>
		/// 当月折扣金额
		/// </summary>
		public double MonthDiscountAmount { get; set; }
		/// <summary>
		/// 当年折扣金额
		/// </summary>
		public double YearDiscountAmount { get; set; }
		/// <summary>
		/// 面 部特征编码
		/// </summary>
		public string FaceId { get; set; }
		/// <summary>
		/// 会员支付方式实体
		/// </summary>
		public List<VipCardPayEntity> VipCardPayEntityList { get; set; }

		/// <summary>
		/// 折扣率，小于1为折扣
		/// </summary>
		public double DiscountRatio { get; set; }

	}
	/// <summary>
	/// 会员卡换卡请求参数
	/// </summary>
	public class ChangeVipCardRequest
	{
		/// <summary>
		/// 新会员Id
		/// </summary>
		public string NewVipId { get; set; }
		/// <summary>
		/// 旧会员Id
		/// </summary>
		public string OldVipId { get; set; }
		/// <summary>
		/// 发卡门店
		/// </summary>
		public string DispenseBranch { get; set; }
		/// <summary>
		/// 操作员Id
		/// </summary>
		public string OperId { get; set; }
		/// <summary>
		/// 换卡手续费
		/// </summary>
		public string Poundage { get; set; }
		/// <summary>
		/// 值班日期
		/// </summary>
		public string DutyTime { get; set; }
		/// <summary>
		/// 发生该业务收银机Id
		/// </summary>
		public string PosId { get; set; }
	}

	/// <summary>
	/// 会员挂失请求参数
	/// </summary>
	public class MakeLostRequest
	{
		/// <summary>
		/// 会员ID
		/// </summary>
		public string VipId { get; set; }
		/// <summary>
		/// 操作员ID
		/// </summary>
		public string OperId { get; set; }
		/// <summary>
		/// 门店ID
		/// </summary>
		public string BranchId { get; set; }
	}

	/// <summary>
	/// 会员去挂失请求参数
	/// </summary>
	public class DeLostRequest
	{
		/// <summary>
		/// 会员ID
		/// </summary>
		public string VipId { get; set; }
		/// <summary>
		/// 操作员ID
		/// </summary>
		public string OperId { get; set; }
		/// <summary>
		/// 门店ID
		/// </summary>
		public string BranchId { get; set; }
	}

	/// <summary>
	/// 开卡请求参数实体
	/// </summary>
	public class OpenVipCardRequest
	{
		/// <summary>
		/// 会员实体对象
		/// </summary>
		public VipMEntity Vip { get; set; }
		/// <summary>
		/// 操作员Id
		/// </summary>
		public string OperId { get; set; }
		/// <summary>
		/// 会员开卡类型
		/// </summary>
		public string VipTypeFlag { get; set; }
		/// <summary>
		/// 收银机编号
		/// </summary>
		public string PosId { get; set; }
	}

	/// <summary>
	/// 开卡礼品
	/// </summary>
	public class OpenCardGift
	{
		/// <summary>
		/// 礼品编号
		/// </summary>
		public string GiftTicketId { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string Memo { get; set; }
	}

	/// <summary>
	/// 会员开卡礼品实体
	/// </summary>
	public class VipOpenCardGift
	{
		/// <summary>
		/// 会员编号
		/// </summary>
		public string VipId { get; set; }
		/// <summary>
		/// 开卡礼品标识
		/// </summary>
		public string OpenCardGiftFlag { get; set; }
		/// <summary>
		/// 余额返利标识
		/// </summary>
		public string OpenCardMoneyFlag { get; set; }
		/// <summary>
		/// 积分返利标识
		/// </summary>
		public string  OpenCardIntegralFlag { get; set; }
		/// <summary>
		/// 代金券返利标识
		/// </summary>
		public string OpenCardTicketFlag { get; set; }
		/// <summary>
		/// 开卡礼品赠送金额
		/// </summary>
		public double OpenCardPresentMoney { get; set; }
		/// <summary>
		/// 开卡礼品积分
		/// </summary>
		public double OpenCardPresentIntegral { get; set; }
		/// <summary>
		/// 当前会员余额
		/// </summary>
		public double Balance { get; set; }
		/// <summary>
		/// 当前会员积分
		/// </summary>
		public double Integral { get; set; }
		/// <summary>
		/// 到期日
		/// </summary>
		public string EndDate { get; set; }
		/// <summary>
		/// 开卡礼品编号列表
		/// </summary>
		public List<OpenCardGift> OpenCardGiftList { get; set; }

	}



}
