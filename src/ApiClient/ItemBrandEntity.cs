using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// Has no FlowId. IntegralFlag and Func are strings, and each is null when absent from the
    /// JSON.
    /// </summary>
    public class ItemBrandEntity
    {
        /// <summary>
        /// 品牌ID
        /// </summary>
        public string ItemBrandId { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 动作
        /// </summary>
        public string Func { get; set; }

        /// <summary>
        /// 是否开启会员积分销售
        /// </summary>
        public string IntegralFlag { get; set; }
    }
}
