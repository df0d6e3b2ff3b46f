/*
 * Describes one line item of an online delivery note as a flat set of read/write properties with
 * no logic of its own. Quantity, prices and the line subtotal sit side by side as doubles and are
 * never reconciled, so SubAmt is whatever the caller assigns: ActualQty 2 at ActualPrice 3.5 does
 * not force SubAmt to 7.
 */
namespace MagneticCardMakeTool.ApiClient
{
    public class OnLineDeliveryNoteEntry
    {
        /// <summary>
        /// FlowId and Sequence are doubles, not integers, so they can hold fractional values and
        /// compare using floating-point equality.
        /// </summary>
        private double _flowid;
        /// <summary>
        /// SheetId is stored independently of any parent note; nothing here checks that it matches
        /// OnLineDeliveryNote.Id.
        /// </summary>
        private string _sheetid;
        private double _sequence;
        private string _itemid;
        private string _barcode;
        private string _itemname;
        private string _unitid;
        private string _unitname;
        private string _size;
        private double _actualqty;
        /// <summary>
        /// OriginalPrice and ActualPrice are separate values and no member derives a discount from
        /// them, so a line priced 5.0 originally and 4.5 actually carries no 0.5 figure anywhere.
        /// </summary>
        private double _originalprice;
        private double _actualprice;
        private double _subamt;
        private string _memo;
        #region 属性
        public double FlowId
        {
            get { return _flowid; }
            set { _flowid = value; }
        }
        public string SheetId
        {
            get { return _sheetid; }
            set { _sheetid = value; }
        }
        public double Sequence
        {
            get { return _sequence; }
            set { _sequence = value; }
        }
        public string ItemId
        {
            get { return _itemid; }
            set { _itemid = value; }
        }
        public string Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        public string ItemName
        {
            get { return _itemname; }
            set { _itemname = value; }
        }
        public string UnitId
        {
            get { return _unitid; }
            set { _unitid = value; }
        }
        
        public string UnitName
        {
            get { return _unitname; }
            set { _unitname = value; }
        }
        public string Size
        {
            get { return _size; }
            set { _size = value; }
        }
        public double ActualQty
        {
            get { return _actualqty; }
            set { _actualqty = value; }
        }
        public double OriginalPrice
        {
            get { return _originalprice; }
            set { _originalprice = value; }
        }
        public double ActualPrice
        {
            get { return _actualprice; }
            set { _actualprice = value; }
        }
        public double SubAmt
        {
            get { return _subamt; }
            set { _subamt = value; }
        }
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        #endregion
    }
}
