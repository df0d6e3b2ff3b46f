/*
 * Plain data classes with no behavior, used as records and request payloads for deposits, enquiry
 * templates and stock-taking sheets. Header classes hold a list of line classes: deposits hold
 * entry records, templates hold template entries, and sheet lines hold batch relations. Each
 * request class pairs a stock-taking header with its SheetDetail lines and an IsApprove flag. No
 * class sets defaults or checks input, so lists stay null and strings stay unparsed until a caller
 * sets them.
 */
using System;
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    #region 实体类定义

    /// <summary>
    /// Deposit header; DepositEntryList is null unless assigned, so code that reads it must check
    /// for null.
    /// </summary>
    public class DepositEntity
    {
        public string Id { get; set; }            //主表记录标识
        public string UniquenessStr { get; set; }            //字符串型类唯一值
        public string Type { get; set; }            //单据类型
        public string BranchId { get; set; }            //柜组编号
        public string VipId { get; set; }            //会员编号
        public double Amount { get; set; }            //单据金额
        public string OperId { get; set; }            //操作员编号
        public string Operdate { get; set; }            //操作日期时间
        public string VoucherId { get; set; }            //来源业务主键
        public string TransFlag { get; set; }            //传送标志
        public List<DepositDialEntity> DepositEntryList { get; set; }   //订金单拨金情况
    }

    /// <summary>
    /// One line in EnquiryTemplateEntity.Details; nothing here keeps MinActualQty at or below
    /// MaxActualQty.
    /// </summary>
    public class EnquiryTemplateEntryEntity
    {
        public double FlowId { get; set; }            //条目序号
        public string TemplateId { get; set; }            //模板序号
        public string Sequence { get; set; }            //序号
        public string ItemId { get; set; }            //商品序号
        public double MinActualQty { get; set; }            //最小库存
        public double MaxActualQty { get; set; }            //最大库存
        public string Memo { get; set; }            //备注
    }

    /// <summary>
    /// Template header whose Details list starts null; entries point back to it only through their
    /// TemplateId string.
    /// </summary>
    public class EnquiryTemplateEntity
    {
        public string Id { get; set; }            //模板号
        public string Name { get; set; }            //模板名称
        public string OperBranchId { get; set; }            //操作柜组编号
        public string OperDate { get; set; }            //操作日期
        public string OperId { get; set; }            //操作员
        public string Memo { get; set; }            //备注
        public List<EnquiryTemplateEntryEntity> Details { get; set; }
    }

    /// <summary>
    /// Every field, including dates, the approve flag and the lock time, is a plain string, so
    /// formats are whatever the caller supplies.
    /// </summary>
    public class StockTaking
    {
        public string Id { get; set; }				//盘点单(号)
        public string Type { get; set; }				//单据类型
        public string BatchId { get; set; }			//配货批号
        public string BranchId { get; set; }			//盘点柜组
        public string ReptFlag { get; set; }			//月报标志
        public string OperId { get; set; }			//操作员
        public string OperDate { get; set; }			//操作日期时间
        public string OperBranchId { get; set; }		//操作柜组
        public string ApproveDate { get; set; }		//审核日期
        public string ApproveOper { get; set; }		//审核员
        public string ApproveFlag { get; set; }		//审核标记
        public string StageId { get; set; }			//分期商
        public string Memo { get; set; }				//备注
        public string PreTackingId { get; set; }		//相关联盘点号
        public string LockTime { get; set; }			//锁定时间
        public string RepeatTacking { get; set; }		//是否多次盘点
    }

    /// <summary>
    /// Element of SheetDetail.BatchVoucherList that ties a sheet line to one batch; Sequence is an
    /// int here but a string in SheetDetail, so matching the two needs a conversion.
    /// </summary>
    public class BatchVoucherRelation
    {
        public string SheetId { get; set; }       //单据ID
        public string ItemId { get; set; }        //商品编号
        public int Sequence { get; set; }          //序号
        public double BatchFlowId { get; set; }      //批号流水号
        public string BatchNumber { get; set; }     //批次号
        public double ActualQty { get; set; }       //实际数量
        public double ActualPrice { get; set; }     //实际单价
    }

    /// <summary>
    /// Line type shared by both request classes; quantities and prices are double, so fractional
    /// quantities fit but sums follow binary floating-point rounding.
    /// </summary>
    public class SheetDetail
    {
        public double FlowId { get; set; }        //单据中的商品序号
        public string ItemId { get; set; }        //商品编号
        public string ItemName { get; set; }       //商品名称
        public double ItemQty { get; set; }        //商品数量
        public double UnitFactor { get; set; }      //商品柜台包装
        public double DeliveryFactor { get; set; }    //商品仓库包装
        public double RetailPrice { get; set; }     //零售价
        public double ActualPrice { get; set; }     //结算价
        public double RetailSubAmt { get; set; }     //零售金额
        public string Memo { get; set; }          //备注
        public string Barcode { get; set; }        //条形码
        public string UnitId { get; set; }        //计量单位
        public string Sequence { get; set; }       //序号
        public string BatchNumber { get; set; }      //批次号
        /// <summary>
        /// Null unless assigned; holds this line's batch breakdown, whose ActualQty values nothing
        /// here ties to ItemQty.
        /// </summary>
        public List<BatchVoucherRelation> BatchVoucherList { get; set; }    //批次流水表关系表
        public double ReceiveQty { get; set; }      //已接受数量
        public double ApplyReturnQty { get; set; }    //已申请退货数量
        public double DeliveryPackages { get; set; }   //申请退货总数（按配发包装计)
        public string ValuationFlag { get; set; }    //是否为计价商品
        public double OrderQty { get; set; }      //进货订单数量
        public double ZPPrice { get; set; }       //入库均价
        public double ZPAmt { get; set; }        //进销差
        public double HidActualPrice { get; set; }   //隐藏结算价（结算价格为0时保存商品含税成本价格）
    }

    /// <summary>
    /// Full stock-taking request; IsApprove is a plain flag, and this class does nothing with it
    /// beyond carrying it.
    /// </summary>
    public class SaveAndApproveStockTakingRequest
    {
        public StockTaking StockTaking { get; set; }
        public List<SheetDetail> ItemAndItemQty { get; set; }
        public bool IsApprove { get; set; }
    }

    /// <summary>
    /// Holds 11 of StockTaking's 16 fields, without BatchId, ReptFlag, PreTackingId, LockTime and
    /// RepeatTacking; the two classes share no base type, so converting between them copies field
    /// by field.
    /// </summary>
    public class BriefStockTaking
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string BranchId { get; set; }
        public string OperId { get; set; }
        public string OperDate { get; set; }
        public string OperBranchId { get; set; }
        public string ApproveDate { get; set; }
        public string ApproveOper { get; set; }
        public string ApproveFlag { get; set; }
        public string StageId { get; set; }
        public string Memo { get; set; }
    }

    /// <summary>
    /// Same shape as SaveAndApproveStockTakingRequest except that the header is a BriefStockTaking.
    /// </summary>
    public class SaveAndApproveBriefStockTakingRequest
    {
        public BriefStockTaking BriefStockTaking { get; set; }
        public List<SheetDetail> ItemAndItemQty { get; set; }
        public bool IsApprove { get; set; }
    }

    #endregion
}
