/*
 * Carries two member discount limits, one per day and one per month, as plain settable doubles.
 */
namespace MagneticCardMakeTool.ApiClient
{
    public class GetVipDayMonthRetailNumResponse
    {
        /// <summary>
        /// 会员日折扣额度
        /// </summary>
        public double VipDayLimitNum { get; set; }

        /// <summary>
        /// 会员月折扣额度
        /// </summary>
        public double VipMonthLimitNum { get; set; }
    }
}
