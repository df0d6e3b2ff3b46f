namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 获取集货单请求体
    /// </summary>
    public class GetPickRequest
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        private string _branchId;

        /// <summary>
        /// 门店ID
        /// </summary>
        public string BranchId
        {
            // Every field is a string and none is validated; each stays null until set.
            get { return _branchId; }
            set { _branchId = value; }
        }

        /// <summary>
        /// 操作员ID
        /// </summary>
        private string _opertId;

        /// <summary>
        /// 操作员ID
        /// </summary>
        public string OpertId
        {
            get { return _opertId; }
            set { _opertId = value; }
        }

        /// <summary>
        /// No
        /// </summary>
        private string _no;

        /// <summary>
        /// No
        /// </summary>
        public string No
        {
            get { return _no; }
            set { _no = value; }
        }

        /// <summary>
        /// Sort
        /// </summary>
        private string _sort;

        /// <summary>
        /// Sort
        /// </summary>
        public string Sort
        {
            // Sort is text; if values are compared as strings, "10" orders before "9".
            get { return _sort; }
            set { _sort = value; }
        }

        /// <summary>
        /// Name
        /// </summary>
        private string _name;

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// OperDate
        /// </summary>
        private string _operDate;

        /// <summary>
        /// OperDate
        /// </summary>
        public string OperDate
        {
            // OperDate is text, unlike the DateTime in PickEntryEntity, so its format is whatever
            // the caller writes and is never parsed here.
            get { return _operDate; }
            set { _operDate = value; }
        }

        /// <summary>
        /// Barcode
        /// </summary>
        private string _barcode;

        /// <summary>
        /// Barcode
        /// </summary>
        public string Barcode
        {
            // Text keeps leading zeros in barcodes, so "00123" stays "00123".
            get { return _barcode; }
            set { _barcode = value; }
        }
    }
}
