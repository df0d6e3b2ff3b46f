namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 单据明细 实体
    /// </summary>
    public class OnLineOrderEntry
    {
        /// <summary>
        /// 单据Id
        /// </summary>
        private string _SheetId;

        /// <summary>
        /// 单据Id
        /// </summary>
        public string SheetId
        {
            get { return this._SheetId; }
            set { this._SheetId = value; }
        }

        /// <summary>
        /// 行号
        /// </summary>
        private double _Sequence;

        /// <summary>
        /// 行号
        /// </summary>
        public double Sequence
        {
            // Sequence is a double; whole line numbers stay exact up to 2^53, but nothing stops a
            // fractional value.
            get { return this._Sequence; }
            set { this._Sequence = value; }
        }

        /// <summary>
        /// 商品Id
        /// </summary>
        private string _ItemId;

        /// <summary>
        /// 商品Id
        /// </summary>
        public string ItemId
        {
            get { return this._ItemId; }
            set { this._ItemId = value; }
        }

        /// <summary>
        /// 商品条码
        /// </summary>
        private string _Barcode;

        /// <summary>
        /// 商品条码
        /// </summary>
        public string Barcode
        {
            get { return this._Barcode; }
            set { this._Barcode = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string _ItemName;

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ItemName
        {
            get { return this._ItemName; }
            set { this._ItemName = value; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        private string _UnitId;

        /// <summary>
        /// 单位
        /// </summary>
        public string UnitId
        {
            // UnitId and UnitName are stored separately; nothing here checks that the name belongs
            // to the id.
            get { return this._UnitId; }
            set { this._UnitId = value; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        private string _UnitName;

        /// <summary>
        /// 单位
        /// </summary>
        public string UnitName
        {
            get { return this._UnitName; }
            set { this._UnitName = value; }
        }

        /// <summary>
        /// 规格
        /// </summary>
        private string _Size;

        /// <summary>
        /// 规格
        /// </summary>
        public string Size
        {
            get { return this._Size; }
            set { this._Size = value; }
        }

        /// <summary>
        /// 销售数量
        /// </summary>
        private double _SaleQty;

        /// <summary>
        /// 销售数量
        /// </summary>
        public double SaleQty
        {
            // SaleQty is a double, so fractional quantities such as 0.5 are accepted.
            get { return this._SaleQty; }
            set { this._SaleQty = value; }
        }

        /// <summary>
        /// 原价
        /// </summary>
        private double _OriginalPrice;

        /// <summary>
        /// 原价
        /// </summary>
        public double OriginalPrice
        {
            get { return this._OriginalPrice; }
            set { this._OriginalPrice = value; }
        }

        /// <summary>
        /// 成交价
        /// </summary>
        private double _SalePrice;

        /// <summary>
        /// 成交价
        /// </summary>
        public double SalePrice
        {
            // SalePrice and OriginalPrice are independent; nothing requires the sale price to be
            // at or below the original.
            get { return this._SalePrice; }
            set { this._SalePrice = value; }
        }

        /// <summary>
        /// 成交金额
        /// </summary>
        private double _SaleAmt;

        /// <summary>
        /// 成交金额
        /// </summary>
        public double SaleAmt
        {
            // SaleAmt is stored as given, not computed from SaleQty and SalePrice. Recomputing it
            // in double may not match: 3 * 19.9 gives 59.699999999999996, not 59.7, so round
            // before comparing.
            get { return this._SaleAmt; }
            set { this._SaleAmt = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _Memo;

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            get { return this._Memo; }
            set { this._Memo = value; }
        }
    }
}
