namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 分类信息
    /// </summary>
    public class ItemClsEntity
    {
        /// <summary>
        /// 分类ID
        /// </summary>
        private string _itemClsId;

        /// <summary>
        /// 分类ID
        /// </summary>
        public string ItemClsId
        {
            // Properties here store values with no checks; strings stay null and numbers stay 0
            // until assigned.
            get { return this._itemClsId; }
            set { this._itemClsId = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        private string _name;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 上级ID
        /// </summary>
        private string _parentId;

        /// <summary>
        /// 上级ID
        /// </summary>
        public string ParentId
        {
            // ParentId is not checked against existing categories or against ItemClsId.
            get { return this._parentId; }
            set { this._parentId = value; }
        }

        /// <summary>
        /// 级别
        /// </summary>
        private int _level;

        /// <summary>
        /// 级别
        /// </summary>
        public int Level
        {
            // An unset Level reads 0, which cannot be told apart from a level set to 0.
            get { return this._level; }
            set { this._level = value; }
        }

        /// <summary>
        /// 明细类标识
        /// </summary>
        private string _bottomClsFlag;

        /// <summary>
        /// 明细类标识
        /// </summary>
        public string BottomClsFlag
        {
            // Flag values are free text; no allowed codes are enforced here.
            get { return this._bottomClsFlag; }
            set { this._bottomClsFlag = value; }
        }

        /// <summary>
        /// 提成比率(小数)
        /// </summary>
        private double _commissionRate;

        /// <summary>
        /// 提成比率(小数)
        /// </summary>
        public double CommissionRate
        {
            // As a double, a rate like 0.1 is stored inexactly, so compare with a tolerance rather
            // than with ==.
            get { return this._commissionRate; }
            set { this._commissionRate = value; }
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

        /// <summary>
        /// POS销售标识
        /// </summary>
        private string _posSale;

        /// <summary>
        /// POS销售标识
        /// </summary>
        public string PosSale
        {
            get { return this._posSale; }
            set { this._posSale = value; }
        }

        /// <summary>
        /// 参与积分标志
        /// </summary>
        private string _integralFlag;

        /// <summary>
        /// 参与积分标志
        /// </summary>
        public string IntegralFlag
        {
            get { return this._integralFlag; }
            set { this._integralFlag = value; }
        }
    }
}
