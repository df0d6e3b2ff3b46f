namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 新代办实体类
    /// </summary>
    public class EvtatixBranchSetEntity
    {
        /// <summary>
        /// 门店
        /// </summary>
        public string BranchId { get; set; }
        /// <summary>
        ///接口客户号
        /// </summary>
        public string EvtatixCustID { get; set; }
        /// <summary>
        ///接口校验码
        /// </summary>
        public string EvtatixCustKey { get; set; }
        /// <summary>
        ///回调校验码
        /// </summary>
        public string EvtatixReturnKey { get; set; }
        /// <summary>
        ///接口门店
        /// </summary>
        public string EvtatixBranchId { get; set; }
        /// <summary>
        ///代理ip
        /// </summary>
        public string EvtatixProxyIP { get; set; }
        /// <summary>
        ///代理端口
        /// </summary>
        public string EvtatixProxyPort { get; set; }
        /// <summary>
        ///默认库存
        /// </summary>
        public string EvtatixDefaultType { get; set; }
        /// <summary>
        ///是否传打折商品
        /// </summary>
        public string EvtatixShowUnCheap { get; set; }
    }
    /// <summary>
    /// 新代办实体类
    /// </summary>
    public class EvtatixRetailEntryEntity
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 菜品ID
        /// </summary>
        public string appFoodCode { get; set; }
        /// <summary>
        /// 餐盒数
        /// </summary>
        public int boxNum { get; set; }
        /// <summary>
        /// 单个餐盒费
        /// </summary>
        public double boxPrice { get; set; }
        /// <summary>
        /// 购物车ID
        /// </summary>
        public int cartId { get; set; }
        /// <summary>
        /// 菜品名称
        /// </summary>
        public string foodName { get; set; }
        /// <summary>
        /// 菜品口味属性
        /// </summary>
        public string foodProperty { get; set; }
        /// <summary>
        /// 菜品单价
        /// </summary>
        public double price { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int quantity { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string unit { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string spec { get; set; }
    }
}
