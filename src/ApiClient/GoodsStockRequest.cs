namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 获取库存
    /// </summary>
    public class StockEntity
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        private string _branchId;

        /// <summary>
        /// 门店Id
        /// </summary>
        public string BranchId
        {
            get { return _branchId; }
            set { _branchId = value; }
        }

        /// <summary>
        /// 门店名称
        /// </summary>
        private string _branchName;

        /// <summary>
        /// 门店名称
        /// </summary>
        public string BranchName
        {
            get { return _branchName; }
            set { _branchName = value; }
        }

        /// <summary>
        /// 商品Id
        /// </summary>
        private string _itemId;

        /// <summary>
        /// 商品Id
        /// </summary>
        public string ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// 助记码
        /// </summary>
        private string _mnemonicCode;

        /// <summary>
        /// 助记码
        /// </summary>
        public string MnemonicCode
        {
            get { return _mnemonicCode; }
            set { _mnemonicCode = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string _itemName;

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        /// <summary>
        /// 商品条码
        /// </summary>
        private string _itemBarcode;

        /// <summary>
        /// 商品条码
        /// </summary>
        public string ItemBarcode
        {
            // Kept as a string so barcodes keep leading zeros; "00123" as a number would become
            // 123.
            get { return _itemBarcode; }
            set { _itemBarcode = value; }
        }

        /// <summary>
        /// 库存
        /// </summary>
        private double _stockQty;

        /// <summary>
        /// 库存数量
        /// </summary>
        public double StockQty
        {
            // StockQty accepts negative values whatever StockNegative holds; that string flag is
            // only stored, and nothing here checks one against the other.
            get { return this._stockQty; }
            set { this._stockQty = value; }
        }

        /// <summary>
        /// 库存能否为负
        /// </summary>
        private string _stockNegative;

        /// <summary>
        /// 库存能否为负
        /// </summary>
        public string StockNegative
        {
            get { return this._stockNegative; }
            set { this._stockNegative = value; }
        }
    }


	/// <summary>
    /// 获取库存Response
    /// </summary>
    public class BranchStockResponse
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        private string _itemid;

        /// <summary>
        /// 商品Id
        /// </summary>
        public string itemid
        {
            // These lower-case names differ from StockEntity's; under Newtonsoft.Json default
            // settings the property name is the JSON key, so renaming changes the key.
            get { return _itemid; }
            set { _itemid = value; }
        }

        /// <summary>
        /// 库存
        /// </summary>
        private double _stockNum;

        /// <summary>
        /// 库存
        /// </summary>
        public double stockNum
        {
            // An unset stockNum reads 0, so a missing value looks the same as zero stock.
            get { return _stockNum; }
            set { _stockNum = value; }
        }

        /// <summary>
        /// 查询表格
        /// </summary>
        private System.Data.DataTable _dtItem;

        /// <summary>
        /// 查询表格
        /// </summary>
        public System.Data.DataTable dtItem
        {
            // The getter returns the same DataTable instance, so edits through it change the
            // stored table; null until set.
            get { return _dtItem; }
            set { _dtItem = value; }
        }
    }
}
