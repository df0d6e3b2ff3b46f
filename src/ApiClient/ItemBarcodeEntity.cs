using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// FlowId is a string here. Func has no listed codes on this record.
    /// </summary>
    public class ItemBarcodeEntity
    {
        /// <summary>
        /// 序号
        /// </summary>
        public string FlowId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ItemId { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 动作
        /// </summary>
        public string Func { get; set; }
    }
}
