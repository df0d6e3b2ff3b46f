using System;
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary> 
    /// 更新送货状态实体
    /// </summary>
    public class UpdateOnDeliveryStatusRequest
    {
        public RetailEntity Retail { get; set; }

        /// <summary>
        /// Like every string property here, this is null rather than empty when the sender leaves
        /// it unset.
        /// </summary>
        public string PayFlag { get; set; }

        /// <summary>
        /// When not set this is false. SendMsg is a separate property, and nothing in this type
        /// ties the text to the flag, so a message can be present while the flag is off.
        /// </summary>
        public bool IsSendMsg { get; set; }

        public string SendMsg { get; set; }

        public bool IsYS { get; set; }

    }

    /// <summary>
    /// 根据自提单添加付款方式
    /// </summary>
    public class InsertRetailPayInfoByPickRequest
    {
        public RetailEntity Entity { get; set; }

        public string ReceiveBranchId { get; set; }

        /// <summary>
        /// This is the same pair as on UpdateOnDeliveryStatusRequest: the flag defaults to false
        /// and SendMsg is set independently of it.
        /// </summary>
        public bool IsSendMsg { get; set; }

        public string SendMsg { get; set; }

        public bool IsYS { get; set; }
    }

    /// <summary> 
    /// 收支账流水实体
    /// </summary>
    public class PayAndCheckAccountFlowEntity
    {
        /// <summary>
        /// FlowId is int here but double in ConvenienceServicesEntryEntity and PrizeItemEntity and
        /// string in DepositDialEntity, so a flow id does not move between these types without a
        /// conversion.
        /// </summary>
        public int FlowId { get; set; }

        public string BranchId { get; set; }

        public string PayOperId { get; set; }

        /// <summary>
        /// Dates in this entity are plain strings, unlike the DateTime OperDate of
        /// ConvenienceServicesEntity, so the type enforces no format and sender and receiver must
        /// agree on one. The same holds for CheckOperDate.
        /// </summary>
        public string PayOperDate { get; set; }

        public string PayWay { get; set; }

        public string CoinId { get; set; }

        /// <summary>
        /// Being int, an unset CardCount reads as 0 and cannot be told apart from a real count of
        /// zero.
        /// </summary>
        public int CardCount { get; set; }

        /// <summary>
        /// PayAmt and the amounts after it are double, so cents are not held exactly. For example,
        /// 0.1 + 0.2 gives 0.30000000000000004, so totals and comparisons need rounding rather than
        /// plain equality. ServicePrice elsewhere in this file is decimal, so values passing
        /// between the two need an explicit conversion.
        /// </summary>
        public double PayAmt { get; set; }

        public double DepositAmt { get; set; }

        public double DuesAmt { get; set; }

        public double FactAmt { get; set; }

        /// <summary>
        /// DiffAmt is a stored value, not one computed from PayAmt, FactAmt or the other amounts,
        /// so nothing in this type keeps it consistent with them; whoever fills the entity must set
        /// it.
        /// </summary>
        public double DiffAmt { get; set; }

        public string OperId { get; set; }

        public string CheckAccountFlag { get; set; }

        public string CheckOperDate { get; set; }

        public string Memo { get; set; }

        public string TransFlag { get; set; }

        /// <summary>
        /// DutyTime is a string here and on ConvenienceServicesEntity, so it can be copied between
        /// the two without conversion.
        /// </summary>
        public string DutyTime { get; set; }
    }

    /// <summary> 
    /// 收支账流水集合 实体
    /// </summary>
    public class InsertPayAndCheckAccountFlowByPosRequest
    {
        /// <summary> 
        /// 集合
        /// </summary>
        public List<PayAndCheckAccountFlowEntity> List { get; set; }

        /// <summary> 
        /// 柜台
        /// </summary>
        public string BranchId { get; set; }

        /// <summary> 
        /// 操作员
        /// </summary>
        public string OperId { get; set; }

        /// <summary> 
        /// 时间
        /// </summary>
        public string Date { get; set; }
    }

    /// <summary> 
    /// 便民服务项纳费分录实体
    /// </summary>
    public class ConvenienceServicesEntryEntity
    {
        /// <summary> 
        /// 流水ID
        /// </summary>
        public double FlowId { get; set; }

        /// <summary> 
        /// 单据ID
        /// </summary>
        public string SheetId { get; set; }

        /// <summary> 
        /// 序号
        /// </summary>
        public int Sequence { get; set; }

        /// <summary> 
        /// 付款方式
        /// </summary>
        public string PayWay { get; set; }

        /// <summary> 
        /// 卡号
        /// </summary>
        public string CardId { get; set; }

        /// <summary> 
        /// 账户余额
        /// </summary>
        public double CardBalance { get; set; }

        /// <summary> 
        /// 货币标识
        /// </summary>
        public string CoinId { get; set; }

        /// <summary> 
        /// 汇率
        /// </summary>
        public double ExchangeRate { get; set; }

        /// <summary> 
        /// 付款额
        /// </summary>
        public double PayAmt { get; set; }

        /// <summary> 
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary> 
        /// 经营性经营费
        /// </summary>
        public string TransFlag { get; set; }

        /// <summary> 
        /// 付款方式名称
        /// </summary>
        public string PayWayName { get; set; }
    }

    /// <summary> 
    /// 便民服务项账实体
    /// </summary>
    public class ConvenienceServicesEntity
    {
        /// <summary> 
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary> 
        /// 类型
        /// </summary>
        public string Type { get; set; }

        /// <summary> 
        /// 柜台
        /// </summary>
        public string BranchId { get; set; }

        /// <summary> 
        /// 便民服务项
        /// </summary>
        public string ServiceId { get; set; }

        /// <summary> 
        /// 实际价格
        /// </summary>
        public double ActualPrice { get; set; }

        /// <summary> 
        /// 实际数量
        /// </summary>
        public double ActualQty { get; set; }

        /// <summary> 
        /// 金额
        /// </summary>
        public double Amount { get; set; }

        /// <summary> 
        /// 操作员
        /// </summary>
        public string OperId { get; set; }

        /// <summary> 
        /// 业务日期
        /// </summary>
        public DateTime OperDate { get; set; }

        /// <summary> 
        /// 操作柜台
        /// </summary>
        public string OperBranchId { get; set; }

        /// <summary> 
        /// 销售方式
        /// </summary>
        public string SellWay { get; set; }

        /// <summary> 
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary> 
        /// 经营性经营费
        /// </summary>
        public string TransFlag { get; set; }

        /// <summary> 
        /// 班次
        /// </summary>
        public string DutyTime { get; set; }

        /// <summary> 
        /// POS编码
        /// </summary>
        public string PosId { get; set; }

        /// <summary> 
        /// 便民服务项分录
        /// </summary>
        public List<ConvenienceServicesEntryEntity> Details { get; set; }
    }

    /// <summary> 
    /// 奖券兑换实体
    /// </summary>
    public class PrizeItemEntity
    {
        /// <summary> 
        /// 流水ID
        /// </summary>
        public double FlowId { get; set; }

        /// <summary> 
        /// 调用方法名
        /// </summary>
        public string Func { get; set; }

        /// <summary> 
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary> 
        /// 条码
        /// </summary>
        public string Barcode { get; set; }

        /// <summary> 
        /// 商品名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary> 
        /// 助记符
        /// </summary>
        public string MnemonicCode { get; set; }

        /// <summary> 
        /// 单品别名
        /// </summary>
        public string SubName { get; set; }

        /// <summary> 
        /// 单位ID
        /// </summary>
        public string UnitId { get; set; }

        /// <summary> 
        /// 单品类型ID
        /// </summary>
        public string ItemClsId { get; set; }

        /// <summary> 
        /// 商品品牌ID
        /// </summary>
        public string ItemBrandId { get; set; }

        /// <summary> 
        /// 供应商ID
        /// </summary>
        public string SupplierId { get; set; }

        /// <summary> 
        /// 获得奖券金额
        /// </summary>
        public double AddMoneyChange { get; set; }

        /// <summary> 
        /// 兑换奖券金额
        /// </summary>
        public double PrizeAmt { get; set; }

        /// <summary> 
        /// 兑换单品
        /// </summary>
        public string ChangeItemId { get; set; }

        /// <summary> 
        /// 兑换换算
        /// </summary>
        public double ChangeFactor { get; set; }

        /// <summary> 
        /// 进价
        /// </summary>
        public double PurchasePrice { get; set; }

        /// <summary> 
        /// 配送价
        /// </summary>
        public double DeliveryPrice { get; set; }

        /// <summary> 
        /// 单品类型（普通商品1、折扣商品2、奖券商品3）
        /// </summary>
        public string ItemType { get; set; }

        /// <summary> 
        /// 单品状态(启用0，停用1）
        /// </summary>
        public string ItemStatus { get; set; }

        /// <summary> 
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary> 
        /// 业务日期
        /// </summary>
        public DateTime OperDate { get; set; }
    }

    /// <summary> 
    /// 便民服务项分类实体
    /// </summary>
    public class ServiceItemsEntity
    {
        /// <summary> 
        /// 便民服务项Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 便民服务项名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 菜单 父级菜单ID
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal ServicePrice { get; set; }

        /// <summary>
        /// 是否退款标志
        /// </summary>
        public string RefundsFlag { get; set; }

        /// <summary>
        /// 系统业务是否自动添加便民类服务明细标志
        /// </summary>
        public string IsSystem { get; set; }

        /// <summary>
        /// 便民服务项目类型
        /// </summary>
        public string ServiceType { get; set; }
    }


    /// <summary>
    /// 票据打印模板设置实体
    /// </summary>
    public class InvoicePrintTemplateEntity
    {
        /// <summary>
        /// 票据模板ID
        /// </summary>
        public string TemplateId { get; set; }
        /// <summary>
        /// 模板名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 模板格式内容
        /// </summary>
        public string Context { get; set; }
        /// <summary>
        /// 小票行高
        /// </summary>
        public decimal DetailItemRowHeight { get; set; }
        /// <summary>
        /// 分行授权
        /// </summary>
        public string BranchGrantFlag { get; set; }
        /// <summary>
        /// 是否为分行默认值
        /// </summary>
        public string DefaultValue { get; set; }
    }

    /// <summary>
    /// 抹零配置实体
    /// </summary>
    public class DepositDialEntity
    {
        /// <summary>
        /// 流水ID
        /// </summary>
        public string FlowId { get; set; }
        /// <summary>
        /// 原存款唯一性字段
        /// </summary>
        public string DepositUniquenessStr { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int Sequence { get; set; }
        /// <summary>
        /// 单品Id
        /// </summary>
        public string ItemId { get; set; }
        /// <summary>
        /// 实际数量
        /// </summary>
        public double ActualQty { get; set; }
        /// <summary>
        /// 标准价格
        /// </summary>
        public double ActualPrice { get; set; }
        /// <summary>
        /// 小计金额
        /// </summary>
        public double SubAmt { get; set; }
    }
}
