using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// Member type settings. Every flag is a string, so test flags by their string codes, not as
    /// booleans. Validity is a non-nullable double, so an empty term cannot be told apart from 0
    /// months. Details and FsPresentDetails have no initializer and stay null until assigned, so
    /// check them before iterating. Money values are doubles, so sums can carry rounding error: 0.1
    /// + 0.2 gives 0.30000000000000004.
    /// </summary>
    public class VipClsEntity
    {
        /// <summary>
        /// 会员类型码
        /// </summary>
        public string VipClsId { get; set; }

        /// <summary>
        /// 会员类型名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 类别标志
        /// </summary>
        public string VipTypeFlag { get; set; }

        /// <summary>
        /// 积分标志
        /// </summary>
        public string IntegralFlag { get; set; }

        /// <summary>
        /// 卡标志
        /// </summary>
        public string VipClsCardFlag { get; set; }

        /// <summary>
        /// 权益商标志
        /// </summary>
        public string SavingFlag { get; set; }

        /// <summary>
        /// 优惠标志
        /// </summary>
        public string PreferentialFlag { get; set; }

        /// <summary>
        /// 折扣率
        /// </summary>
        public double Discount { get; set; }

        /// <summary>
        /// 预交定金金额
        /// </summary>
        public double Deposit { get; set; }

        /// <summary>
        /// 优惠方式
        /// </summary>
        public string PreferentialType { get; set; }

        /// <summary>
        /// 价格类型
        /// </summary>
        public string PriceType { get; set; }

        /// <summary>
        /// 超市分公司添加权限标志
        /// </summary>
        public string SuperBranchGrantFlag { get; set; }

        /// <summary>
        /// 积分条件（=原使用次数）
        /// </summary>
        public string IntegralCondition { get; set; }

        /// <summary>
        /// 还卡标志
        /// </summary>
        public string ReturnCardFlag { get; set; }

        /// <summary>
        /// 年费
        /// </summary>
        public double Dues { get; set; }

        /// <summary>
        /// 会员期限(可为空，单位:月)
        /// </summary>
        public double Validity { get; set; }

        /// <summary>
        /// 限制余额
        /// </summary>
        public double LimitBalance { get; set; }

        /// <summary>
        /// 赠送余额规则
        /// </summary>
        public string PresentBalanceRule { get; set; }
        
        /// <summary>
        /// 按比例赠送余额
        /// </summary>
        public double PayPresentBalanceRate { get; set; }

        /// <summary>
        /// 会员功能
        /// </summary>
        public string Func { get; set; }

        /// <summary>
        /// 礼券面值
        /// </summary>
        public double GiftCardValue { get; set; }

        /// <summary>
        /// 会员享受折扣详细资料表
        /// </summary>
        public List<VipClsDiscountEntity> Details { get; set; }

        /// <summary>
        /// 会员选择充值满赠扩展表
        /// </summary>
        public List<VipFullSettlePresentAmtEntity> FsPresentDetails { get; set; }
    }
}
