using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// The summary on FlowId describes 0 and 1 as on ItemEntity, but the type is string, so
    /// comparisons must use "0" and "1". UnitFactor is the count of single items one scan of this
    /// barcode stands for. For example, with UnitFactor 10, one scan counts as 10 base units.
    /// Prices are doubles, and any absent from the JSON stay 0. Enable is a Y/N string, and null
    /// when missing.
    /// </summary>
    public class ItemBarcodeUnitEntity
    {
        /// <summary>
        /// 新增商品为0,代表通过分拣标签打印触发的价格变动指令为1
        /// </summary>
        public string FlowId { get; set; }

        /// <summary>
        /// 商品id
        /// </summary>
        public string ItemId { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 商品条码名称
        /// </summary>
        public string BarcodeName { get; set; }

        /// <summary>
        /// 商品计量单位ID
        /// </summary>
        public string UnitId { get; set; }

        /// <summary>
        /// 单品数量
        /// </summary>
        public double UnitFactor { get; set; }

        /// <summary>
        /// 动作
        /// </summary>
        public string Func { get; set; }

        /// <summary>
        /// 建议售价
        /// </summary>
        public double SalesPrice { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        public double RetailPrice { get; set; }

        /// <summary>
        /// 采购价
        /// </summary>
        public double PurchasePrice { get; set; }

        /// <summary>
        /// 配送价
        /// </summary>
        public double DeliveryPrice { get; set; }

        /// <summary>
        /// 最低售价
        /// </summary>
        public double MinRetailPrice { get; set; }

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
        /// 会员积分销售标识
        /// </summary>
        public string IntegralFlag { get; set; }

        /// <summary>
        /// 是否启用 Y是 N否
        /// </summary>
        public string Enable { get; set; }
    }
}
