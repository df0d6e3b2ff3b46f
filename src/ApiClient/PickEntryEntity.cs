using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 集货单明细档实体
    /// </summary>
    public class PickEntryEntity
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
            // FlowId is a double; whole-number ids stay exact only up to 2^53, and this type
            // differs from the int FlowId in BulkItemEntryEntity.
            get { return this._flowId; }
            set { this._flowId = value; }
        }

        /// <summary>
        /// 日期
        /// </summary>
        private DateTime _operDate;

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime OperDate
        {
            // An unset OperDate is DateTime.MinValue rather than null, so check for that value
            // before treating it as a real date.
            get { return this._operDate; }
            set { this._operDate = value; }
        }

        /// <summary>
        /// 箱ID
        /// </summary>
        private string _boxId;

        /// <summary>
        /// 箱ID
        /// </summary>
        public string BoxId
        {
            get { return this._boxId; }
            set { this._boxId = value; }
        }

        /// <summary>
        /// 集货单号
        /// </summary>
        private string _sheetId;

        /// <summary>
        /// 集货单号
        /// </summary>
        public string SheetId
        {
            get { return this._sheetId; }
            set { this._sheetId = value; }
        }

        /// <summary>
        /// 序号
        /// </summary>
        private int _sequence;

        /// <summary>
        /// 序号
        /// </summary>
        public int Sequence
        {
            // Sequence is an int here but a double in OnLineOrderEntry.
            get { return this._sequence; }
            set { this._sequence = value; }
        }

        /// <summary>
        /// 分公司Id
        /// </summary>
        private string _branchId;

        /// <summary>
        /// 分公司Id
        /// </summary>
        public string BranchId
        {
            get { return this._branchId; }
            set { this._branchId = value; }
        }

        /// <summary>
        /// 分公司名称
        /// </summary>
        private string _branchName;

        /// <summary>
        /// 分公司名称
        /// </summary>
        public string BranchName
        {
            get { return this._branchName; }
            set { this._branchName = value; }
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
            get { return this._itemId; }
            set { this._itemId = value; }
        }

        /// <summary>
        /// 条码
        /// </summary>
        private string _barcode;

        /// <summary>
        /// 条码
        /// </summary>
        public string Barcode
        {
            get { return this._barcode; }
            set { this._barcode = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        private string _itemName;

        /// <summary>
        /// 名称
        /// </summary>
        public string ItemName
        {
            get { return this._itemName; }
            set { this._itemName = value; }
        }

        /// <summary>
        /// 副名称
        /// </summary>
        private string _itemSubName;

        /// <summary>
        /// 副名称
        /// </summary>
        public string ItemSubName
        {
            get { return this._itemSubName; }
            set { this._itemSubName = value; }
        }

        /// <summary>
        /// 单位ID
        /// </summary>
        private string _itemUnitId;

        /// <summary>
        /// 单位ID
        /// </summary>
        public string ItemUnitId
        {
            get { return this._itemUnitId; }
            set { this._itemUnitId = value; }
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        private string _itemUnitName;

        /// <summary>
        /// 单位名称
        /// </summary>
        public string ItemUnitName
        {
            get { return this._itemUnitName; }
            set { this._itemUnitName = value; }
        }

        /// <summary>
        /// DCBranchId
        /// </summary>
        private string _DCBrancdId;

        /// <summary>
        /// DCBranchId
        /// </summary>
        public string DCBrancdId
        {
            // Under Newtonsoft.Json default settings the property name DCBrancdId is the JSON key,
            // so renaming it changes the key.
            get { return this._DCBrancdId; }
            set { this._DCBrancdId = value; }
        }

        /// <summary>
        /// OperId
        /// </summary>
        private string _operId;

        /// <summary>
        /// OperId
        /// </summary>
        public string OperId
        {
            get { return this._operId; }
            set { this._operId = value; }
        }
        /// <summary>
        /// 应拣数量
        /// </summary>
        private double _psQty;

        /// <summary>
        /// 应拣数量
        /// </summary>
        public double PsQty
        {
            // PsQty, PickQty and DiffQty are doubles and accept fractions and negatives without
            // checks.
            get { return this._psQty; }
            set { this._psQty = value; }
        }

        /// <summary>
        /// 已拣数量
        /// </summary>
        private double _PickQty;

        /// <summary>
        /// 已拣数量
        /// </summary>
        public double PickQty
        {
            get { return this._PickQty; }
            set { this._PickQty = value; }

        }

        /// <summary>
        /// 差异数量
        /// </summary>
        private double _diffQty;

        /// <summary>
        /// 差异数量
        /// </summary>
        public double DiffQty
        {
            // DiffQty is stored as set, not derived from PsQty and PickQty; callers that change
            // either quantity must update it themselves.
            get { return this._diffQty; }
            set { this._diffQty = value; }
        }

        /// <summary>
        /// 拣货时间
        /// </summary>
        private string _pickTime;

        /// <summary>
        /// 拣货时间
        /// </summary>
        public string PickTime
        {
            // PickTime is text, unlike the DateTime OperDate, so its format is not enforced here.
            get { return this._pickTime; }
            set { this._pickTime = value; }
        }


        /// <summary>
        /// 拣货状态
        /// </summary>
        private string _pickState;

        /// <summary>
        /// 拣货状态
        /// </summary>
        public string PickState
        {
            // PickState is free text; no allowed states are enforced here.
            get { return this._pickState; }
            set { this._pickState = value; }
        }

        /// <summary>
        /// 货架号
        /// </summary>
        private double _shelfNo;

        /// <summary>
        /// 货架号
        /// </summary>
        public double ShelfNo
        {
            // ShelfNo is a double; nothing here limits it to whole numbers.
            get { return this._shelfNo; }
            set { this._shelfNo = value; }
        }

        /// <summary>
        /// 是否已打印
        /// </summary>
        private string _isPrint;

        /// <summary>
        /// 是否已打印
        /// </summary>
        public string IsPrint
        {
            // IsPrint is a string flag with no fixed values, while IsPickAgain is a bool.
            get { return this._isPrint; }
            set { this._isPrint = value; }
        }

        /// <summary>
        /// 是否重新拣货
        /// </summary>
        private bool _isPickAgain;

        /// <summary>
        /// 是否重新拣货
        /// </summary>
        public bool IsPickAgain
        {
            // An unset IsPickAgain reads false, so absence and an explicit false cannot be told
            // apart.
            get { return this._isPickAgain; }
            set { this._isPickAgain = value; }
        }
    }
}
