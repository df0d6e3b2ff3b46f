using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 商品基础信息点击图片存储
    /// </summary>
    public class ItemPicEntity
    {
        /// <summary>
        /// FlowId
        /// </summary>
        private double _flowId;

        /// <summary>
        /// FlowId
        /// </summary>
        public double FlowId
        {
            // A double holds whole-number ids exactly only up to 2^53 (9,007,199,254,740,992);
            // larger ids lose precision.
            get { return this._flowId; }
            set { this._flowId = value; }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        private string _itemId;

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ItemId
        {
            get { return this._itemId; }
            set { this._itemId = value; }
        }

        /// <summary>
        /// 商品图片
        /// </summary>
        private byte[] _itemPicture;

        /// <summary>
        /// 商品图片
        /// </summary>
        public byte[] ItemPicture
        {
            // The getter returns the stored array itself, so writing into it changes this entity's
            // picture; it is null until set.
            get { return this._itemPicture; }
            set { this._itemPicture = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _memo;

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            get { return this._memo; }
            set { this._memo = value; }
        }

        /// <summary>
        /// 功能
        /// </summary>
        private string _func;

        /// <summary>
        /// 功能
        /// </summary>
        public string Func
        {
            get { return this._func; }
            set { this._func = value; }
        }
    }
}
