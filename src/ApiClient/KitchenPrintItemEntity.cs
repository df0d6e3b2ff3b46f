using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// FlowId is an int here. Func is a string, so the add, modify and delete codes must be
    /// compared as "0", "1" and "2", not as numbers.
    /// </summary>
    public class KitchenPrintItemEntity
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int FlowId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ItemId { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string ItemBarcode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 商品单位名称
        /// </summary>
        public string ItemUnitName { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 厨房打印动作0新增1修改2删除
        /// </summary>
        public string Func { get; set; }
    }
}
