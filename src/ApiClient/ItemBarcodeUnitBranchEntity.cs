using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// Carries BranchId, ItemId and Barcode together with a retail price and five VIP prices. It
    /// has no purchase, delivery or minimum price, unlike ItemBarcodeUnitEntity. FlowId and Func
    /// are strings.
    /// </summary>
    public class ItemBarcodeUnitBranchEntity
    {
        /// <summary>
        /// 序号
        /// </summary>
        public string FlowId { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        public string BranchId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ItemId { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        public double RetailPrice { get; set; }

        /// <summary>
        /// VIP价格
        /// </summary>
        public double VipPrice { get; set; }

        /// <summary>
        /// VIP价格2
        /// </summary>
        public double VipPrice2 { get; set; }

        /// <summary>
        /// VIP价格3
        /// </summary>
        public double VipPrice3 { get; set; }

        /// <summary>
        /// VIP价格4
        /// </summary>
        public double VipPrice4 { get; set; }

        /// <summary>
        /// VIP价格5
        /// </summary>
        public double VipPrice5 { get; set; }

        /// <summary>
        /// 动作
        /// </summary>
        public string Func { get; set; }
    }
}
