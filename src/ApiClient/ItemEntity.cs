using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// All Y/N flags here are strings, not bools, so a test must compare against "Y" or "N"; a
    /// missing field deserializes to null, which matches neither. Func holds "0", "1" or "2" as
    /// text, while FlowId is an int, unlike the string FlowId on the branch and barcode records.
    /// </summary>
    public class ItemEntity
    {
        /// <summary>
        /// 新增商品为0,代表通过分拣标签打印触发的价格变动指令为1
        /// </summary>
        public int FlowId { get; set; }

        /// <summary>
        /// 商品ID,自动生成.
        /// </summary>
        public string ItemId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 商品条码,不可以重复
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 助记码,保存商品名称的拼音首字母,自动产生,不可以修改
        /// </summary>
        public string MnemonicCode { get; set; }

        /// <summary>
        /// 商品副名称
        /// </summary>
        public string SubName { get; set; }

        /// <summary>
        /// 商品分类,引用f_Item_Class表的CID, 比如水果，蔬菜，日用品等 自动产生
        /// </summary>
        public string ItemClsId { get; set; }

        /// <summary>
        /// 商品品牌：引用f_Item_BrandBD, 比如康师傅, 蒙牛等 自动产生
        /// </summary>
        public string ItemBrandId { get; set; }

        /// <summary>
        /// 商品供应商: 引用f_Item_Supply的SUPPLYID字段
        /// </summary>
        public string ItemSupId { get; set; }

        /// <summary>
        /// 库存管理标识 Y:库存管理 N:非库存管理
        /// </summary>
        public string StockFlag { get; set; }

        /// <summary>
        /// 商品状态: Y可用 N禁用
        /// </summary>
        public string ItemStatus { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        public double RetailPrice { get; set; }

        /// <summary>
        /// 最低售价
        /// </summary>
        public double MinRetailPrice { get; set; }

        /// <summary>
        /// VIP价格
        /// </summary>
        public double VipPrice { get; set; }

        /// <summary>
        /// VIP价格２
        /// </summary>
        public double VipPrice2 { get; set; }

        /// <summary>
        /// VIP价格３
        /// </summary>
        public double VipPrice3 { get; set; }

        /// <summary>
        /// VIP价格４
        /// </summary>
        public double VipPrice4 { get; set; }

        /// <summary>
        /// VIP价格５
        /// </summary>
        public double VipPrice5 { get; set; }

        /// <summary>
        /// POS折扣标记 Y:允许折扣 N:禁止折扣
        /// </summary>
        public string POSDiscountFlag { get; set; }

        /// <summary>
        /// POS议价标记 Y:允许议价 N:禁止议价
        /// </summary>
        public string POSBargainingFlag { get; set; }

        /// <summary>
        /// POS赠送标记 Y:允许赠送 N:禁止赠送
        /// </summary>
        public string POSPresentFlag { get; set; }

        /// <summary>
        /// POS换货标记 Y:允许换货 N:禁止换货
        /// </summary>
        public string POSSwapFlag { get; set; }

        /// <summary>
        /// 商品规格
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// 基本计量单位ID
        /// </summary>
        public string UnitId { get; set; }

        /// <summary>
        /// 基本计量单位名称
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 配送系数 1PACK=10BG
        /// </summary>
        public double DeliveryUnitFactor { get; set; }

        /// <summary>
        /// 计价标识 Y:厂家商品 N:自制商品
        /// </summary>
        public string ValuationFlag { get; set; }

        /// <summary>
        /// 等级条码商品标识是否是等级条码商品标识 Y是 N否
        /// </summary>
        public string GradeItemFlag { get; set; }

        /// <summary>
        /// 父商品资料标识 仅销售进出明细查询使用
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 自提类型 0非自提商品 1自提商品 2配送中心配送商品
        /// </summary>
        public string PickUpType { get; set; }

        /// <summary>
        /// 保质期
        /// </summary>
        public string ShelfLife { get; set; }

        /// <summary>
        /// 定价类
        /// </summary>
        public string RetailSetPriceFlag { get; set; }

        /// <summary>
        /// 厨房打印动作 0新增 1修改 2删除
        /// </summary>
        public string Func { get; set; }

        /// <summary>
        /// 配送商品标识
        /// </summary>
        public string ServesItemFlag { get; set; }

        /// <summary>
        /// 积分销售标识
        /// </summary>
        public string IntegralFlag { get; set; }

        /// <summary>
        /// 销售积分
        /// </summary>
        public double IntegralScore { get; set; }

        /// <summary>
        /// 未销售天数
        /// </summary>
        public double IsNewItem { get; set; }

        /// <summary>
        /// POS是否打印商品标识 Y是 N否
        /// </summary>
        public string PosPrintFlag { get; set; }

        /// <summary>
        /// 商品序列号管理标识Y是 N否
        /// </summary>
        public string SerialNumberFlag { get; set; }

        /// <summary>
        /// 采购价
        /// </summary>
        public double PurchasePrice { get; set; }

        /// <summary>
        /// 下单买标识
        /// </summary>
        public string EVTATIXFlag { get; set; }

        /// <summary>
        /// 是否显示停用商品标识Y是 N否
        /// </summary>
        public string DisplayObsoleteFlag { get; set; }

        /// <summary>
        /// pos销售标记Y是 N否
        /// </summary>
        public string POSSalesFlag { get; set; }

        /// <summary>
        /// 商品削价标识 Y是 N否
        /// </summary>
        public string DayClearFlag { get; set; }

        /// <summary>
        /// 不交班标记位 Y是 N否
        /// </summary>
        public string BulkItemFlag { get; set; }

        /// <summary>
        /// 批次商品标识 Y是 N否
        /// </summary>
        public string BatchMGTFlag { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public string ProductPlace { get; set; }

        /// <summary>
        /// 配送系数
        /// </summary>
        public string DeliveryFactor { get; set; }

        /// <summary>
        /// 鲜活品标识 Y是 N否
        /// </summary>
        public string FreshFlag { get; set; }

        /// <summary>
        /// 商品是否享受vip折扣Y是 N否
        /// </summary>
        public string POSVipDiscountFlag { get; set; }

        /// <summary>
        /// 备注信息，存放json，多个key-value
        /// </summary>
        public string Memo { get; set; }
    }
}
