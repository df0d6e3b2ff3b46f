namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 有有云识别之传出结果
    /// </summary>
    public class YouYouAIRecognitionItem
    {

        /// <summary>
        /// 标准编码
        /// </summary>
        private string _plu_code;

        /// <summary>
        /// 标准编码
        /// </summary>
        public string plu_code
        {
            // The lower-case names follow the JSON keys; under Newtonsoft.Json default binding,
            // renaming a property stops it from being filled.
            get { return this._plu_code; }
            set { this._plu_code = value; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        private string _name;

        /// <summary>
        /// 商品名称
        /// </summary>
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        /// <summary>
        /// 商品价格
        /// </summary>
        private int _price;

        /// <summary>
        /// 商品价格
        /// </summary>
        public int price
        {
            // Price is an int, so it carries whole numbers only.
            get { return this._price; }
            set { this._price = value; }
        }
        /// <summary>
        /// 价格类型
        /// </summary>
        private int _price_type;

        /// <summary>
        /// 价格类型
        /// </summary>
        public int price_type
        {
            get { return this._price_type; }
            set { this._price_type = value; }
        }
        /// <summary>
        /// 库存
        /// </summary>
        private int _stock;

        /// <summary>
        /// 库存
        /// </summary>
        public int stock
        {
            get { return this._stock; }
            set { this._stock = value; }
        }
        /// <summary>
        /// 是否上架
        /// </summary>
        private int _is_on;

        /// <summary>
        /// 是否上架
        /// </summary>
        public int is_on
        {
            // A key absent from the JSON leaves is_on, stock and price_type at 0, which cannot be
            // told apart from an explicit 0.
            get { return this._is_on; }
            set { this._is_on = value; }
        }
    }
}
