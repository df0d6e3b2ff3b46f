namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 副单位对应商品信息
    /// </summary>
    public class BulkItemEntryEntity
    {
        /// <summary>
        /// FlowId
        /// </summary>
        private int _flowId;

        /// <summary>
        /// FlowId
        /// </summary>
        public int FlowId
        {
            // FlowId is an int here but a double in ItemPicEntity and PickEntryEntity; values
            // above 2,147,483,647 do not fit.
            get { return this._flowId; }
            set { this._flowId = value; }
        }

        /// <summary>
        /// 副单位ID
        /// </summary>
        private string _bulkItemId;

        /// <summary>
        /// 副单位ID
        /// </summary>
        public string BulkItemId
        {
            // BulkItemId and ItemId are unchecked strings; nothing here stops them from being
            // equal or null.
            get { return this._bulkItemId; }
            set { this._bulkItemId = value; }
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
