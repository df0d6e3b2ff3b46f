using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// Store-level prices for one item, carrying BranchId and ItemId. FlowId is a string here,
    /// unlike the int on ItemEntity. Any price absent from the JSON stays 0, so 0 can't be read as
    /// "no store override". UnitBarcodeFlag is a Y/N string.
    /// </summary>
    public class ItemBranchEntity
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
        /// 商品ID(关联f_Item_Base)
        /// </summary>
        public string ItemId { get; set; }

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

        /// <summary>
        /// 商品条码
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 变价后是否合并单品标识Y是N否
        /// </summary>
        public string UnitBarcodeFlag { get; set; }
    }
}
