/*
 * Holds plain data carriers for stock-adjustment, price-adjustment and transfer documents, for
 * sheet queries, for the POS quote check, the supplier price check, the fresh-quantity check and
 * delivery documents. Every class is a set of private backing fields behind public get/set
 * properties that pass values straight through, with no validation, conversion or computed values
 * anywhere. The three SaveAndApprove request types each pair one header object with a detail list
 * and an IsApprove flag, and callers set these three independently because nothing ties them
 * together. No class creates its list, so every list property is null until a caller assigns one.
 * Most date values are strings with no enforced format, while DeliveryEntity keeps its operation
 * time as a DateTime.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Linq;
using System.Net.Sockets;
using Newtonsoft.Json;

namespace MagneticCardMakeTool.ApiClient
{
    #region model - Input/Output/Retail/StockAdjust

    /// <summary>
    /// 库存调整主表
    /// </summary>
    public class StockAdjust
    {
        /// <summary>
        /// 单据号
        /// </summary>
        private string _Id;
        /// <summary>
        /// 单据类型(SAF-调增，SAD-调减()，SAU-调价, SAP-取价, SAA-自动上下限取价)
        /// </summary>
        private string _Type;
        /// <summary>
        /// 分支
        /// </summary>
        private string _BranchId;
        /// <summary>
        /// 收发类别(收发类别(1-收入，-1-支出))
        /// </summary>
        private string _IOFlag;
        /// <summary>
        /// 原因码
        /// </summary>
        private string _Reason;
        /// <summary>
        /// 总金额
        /// </summary>
        private double _Amount;
        /// <summary>
        /// 操作人工号
        /// </summary>
        private string _OperId;
        /// <summary>
        /// 操作时间
        /// </summary>
        private string _OperDate;
        /// <summary>
        /// 操作机构号
        /// </summary>
        private string _OperBranchId;
        /// <summary>
        /// 审核人
        /// </summary>
        private string _ApproveOper;
        /// <summary>
        /// 审批时间
        /// </summary>
        private string _ApproveDate;
        /// <summary>
        /// 审批标志
        /// </summary>
        private string _ApproveFlag;
        /// <summary>
        /// 单据状态
        /// </summary>
        private string _StageId;
        /// <summary>
        /// 备注
        /// </summary>
        private string _Memo;
        /// <summary>
        /// 调整原因
        /// </summary>
        private string _IOReason;

        /// <summary>
        /// Leaves every field at its default: strings null and Amount 0.0, so a new header carries
        /// no document number, type, branch or flag until the caller sets them.
        /// </summary>
        public StockAdjust()
        { }
        #region Model

        /// <summary>
        /// 单据号
        /// </summary>
        public string Id
        {
            // Stored exactly as given; the class never generates a document number itself, so a
            // null or empty Id stays that way unless someone assigns one.
            set { _Id = value; }
            get { return _Id; }
        }
        /// <summary>
        /// 单据类型(SAF-调增，SAD-调减()
        /// </summary>
        public string Type
        {
            // Any string is accepted; the codes named in the field comment, such as SAF or SAD,
            // are not checked here, so an unknown code passes through unchanged.
            set { _Type = value; }
            get { return _Type; }
        }
        /// <summary>
        /// 分支
        /// </summary>
        public string BranchId
        {
            set { _BranchId = value; }
            get { return _BranchId; }
        }
        /// <summary>
        /// 收发类别(收发类别(1-收入，-1-支出)
        /// </summary>
        public string IOFlag
        {
            // Kept as text, not a number: a value such as "1" or "-1" is stored unparsed, so
            // comparing it with an integer requires parsing first, and a null flag stays null.
            set { _IOFlag = value; }
            get { return _IOFlag; }
        }
        /// <summary>
        /// 原因码
        /// </summary>
        public string Reason
        {
            set { _Reason = value; }
            get { return _Reason; }
        }
        /// <summary>
        /// 总金额
        /// </summary>
        public double Amount
        {
            // The header does not derive this total from any detail list; it keeps whatever the
            // caller sets, 0.0 by default. As a double it has no decimal rounding, so adding 0.1
            // and 0.2 gives 0.30000000000000004 rather than 0.3.
            set { _Amount = value; }
            get { return _Amount; }
        }
        /// <summary>
        /// 操作人工号
        /// </summary>
        public string OperId
        {
            set { _OperId = value; }
            get { return _OperId; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperDate
        {
            // Plain string with no format enforced, unlike DeliveryEntity.OperDate, which is a
            // DateTime; parsing, and agreement on the format, is left to whoever writes and reads
            // this value.
            set { _OperDate = value; }
            get { return _OperDate; }
        }
        /// <summary>
        /// 操作机构号
        /// </summary>
        public string OperBranchId
        {
            set { _OperBranchId = value; }
            get { return _OperBranchId; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string ApproveOper
        {
            set { _ApproveOper = value; }
            get { return _ApproveOper; }
        }
        /// <summary>
        /// 审批时间
        /// </summary>
        public string ApproveDate
        {
            // Null by default and set only by the caller; nothing here ties it to ApproveOper or
            // ApproveFlag, so any combination of the three can be stored.
            set { _ApproveDate = value; }
            get { return _ApproveDate; }
        }
        /// <summary>
        /// 审批标志
        /// </summary>
        public string ApproveFlag
        {
            // A string rather than a bool, so the class places no limit on its values and does not
            // interpret them.
            set { _ApproveFlag = value; }
            get { return _ApproveFlag; }
        }
        /// <summary>
        /// 单据状态
        /// </summary>
        public string StageId
        {
            // Free text with no set of allowed values defined in this class.
            set { _StageId = value; }
            get { return _StageId; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            set { _Memo = value; }
            get { return _Memo; }
        }
        /// <summary>
        /// 调整原因
        /// </summary>
        public string IOReason
        {
            // Independent of Reason above: setting one never changes the other, so a header may
            // carry a reason code, a reason text, both or neither.
            set { _IOReason = value; }
            get { return _IOReason; }
        }
        #endregion Model

    }
    /// <summary>
    /// 单据快速保存并审核
    /// </summary>
    public class SaveAndApproveStockAdjustRequest
    {
        /// <summary>
        /// 单据主表
        /// </summary>
        private StockAdjust _StockAdjust;
        /// <summary>
        /// 单据明细
        /// </summary>
        private List<SheetDetail> _SheetDetailList;
        /// <summary>
        /// 是否审核
        /// </summary>
        private bool _IsApprove;

        /// <summary>
        /// 单据主表
        /// </summary>
        public StockAdjust StockAdjust
        {
            // Holds a reference to the header, not a copy, so changes made to the StockAdjust
            // object after assignment are visible through this property.
            get { return _StockAdjust; }
            set { _StockAdjust = value; }
        }
        /// <summary>
        /// 单据明细
        /// </summary>
        public List<SheetDetail> SheetDetailList
        {
            // Null until assigned; the wrapper never creates the list, so calling Add on it before
            // setting it throws a NullReferenceException.
            get { return _SheetDetailList; }
            set { _SheetDetailList = value; }
        }
        /// <summary>
        /// 是否审核
        /// </summary>
        public bool IsApprove
        {
            // Defaults to false when left unset; the wrapper only carries this value and takes no
            // action on it.
            get { return _IsApprove; }
            set { _IsApprove = value; }
        }
    }
    /// <summary>
    /// 价格调整主表
    /// </summary>
    public class PriceAdjust
    {
        /// <summary>
        /// 单据号
        /// </summary>
        private string _Id;
        /// <summary>
        /// 单据类型(SAU-调价, SAP-取价, SAA-自动上下限取价)
        /// </summary>
        private string _Type;
        /// <summary>
        /// 价格类别(G-统一价格;S-供应链价格;M-会员价;B-限价表商品限价(优先取此，没有则不调整))
        /// </summary>
        private string _PriceType;
        /// <summary>
        /// 调价方向
        /// </summary>
        private string _PriceFlag;
        /// <summary>
        /// 分支
        /// </summary>
        private string _BranchId;
        /// <summary>
        /// 供应商
        /// </summary>
        private string _SupplierId;
        /// <summary>
        /// 生效方式	
        /// </summary>
        private string _EffectiveWay;
        /// <summary>
        /// 生效日期	
        /// </summary>
        private string _EffectiveDate;
        /// <summary>
        /// 操作人工号	
        /// </summary>
        private string _OperId;
        /// <summary>
        /// 操作时间	
        /// </summary>
        private string _OperDate;
        /// <summary>
        /// 操作机构号	
        /// </summary>
        private string _OperBranchId;
        /// <summary>
        /// 审核人
        /// </summary>
        private string _ApproveOper;
        /// <summary>
        /// 审批时间	
        /// </summary>
        private string _ApproveDate;
        /// <summary>
        /// 审批标志	
        /// </summary>
        private string _ApproveFlag;
        /// <summary>
        /// 生效标志	
        /// </summary>
        private string _EffectFlag;
        /// <summary>
        /// 单据状态	
        /// </summary>
        private string _StageId;
        /// <summary>
        /// 备注	
        /// </summary>
        private string _Memo;
        /// <summary>
        /// Id
        /// </summary>
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            // Accepts any string; the codes listed in the field comment (SAU, SAP, SAA) are not
            // checked here.
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// PriceType
        /// </summary>
        public string PriceType
        {
            // One-letter codes such as G, S, M or B appear only in the field comment; the property
            // stores any string, including null, without checking it.
            get { return _PriceType; }
            set { _PriceType = value; }
        }
        /// <summary>
        /// PriceFlag
        /// </summary>
        public string PriceFlag
        {
            // The field comment gives no set of allowed values, and the property accepts any
            // string.
            get { return _PriceFlag; }
            set { _PriceFlag = value; }
        }
        /// <summary>
        /// BranchId
        /// </summary>
        public string BranchId
        {
            get { return _BranchId; }
            set { _BranchId = value; }
        }
        /// <summary>
        /// SupplierId
        /// </summary>
        public string SupplierId
        {
            get { return _SupplierId; }
            set { _SupplierId = value; }
        }
        /// <summary>
        /// EffectiveWay
        /// </summary>
        public string EffectiveWay
        {
            // Stored separately from EffectiveDate; nothing here requires a date to be present for
            // any particular way, or the reverse.
            get { return _EffectiveWay; }
            set { _EffectiveWay = value; }
        }
        /// <summary>
        /// EffectiveDate
        /// </summary>
        public string EffectiveDate
        {
            // A string with no format check, so an empty or malformed date is stored as given.
            get { return _EffectiveDate; }
            set { _EffectiveDate = value; }
        }
        /// <summary>
        /// OperId
        /// </summary>
        public string OperId
        {
            get { return _OperId; }
            set { _OperId = value; }
        }
        /// <summary>
        /// OperDate
        /// </summary>
        public string OperDate
        {
            get { return _OperDate; }
            set { _OperDate = value; }
        }
        /// <summary>
        /// OperBranchId
        /// </summary>
        public string OperBranchId
        {
            get { return _OperBranchId; }
            set { _OperBranchId = value; }
        }
        /// <summary>
        /// ApproveOper
        /// </summary>
        public string ApproveOper
        {
            get { return _ApproveOper; }
            set { _ApproveOper = value; }
        }
        /// <summary>
        /// ApproveDate
        /// </summary>
        public string ApproveDate
        {
            get { return _ApproveDate; }
            set { _ApproveDate = value; }
        }
        /// <summary>
        /// ApproveFlag
        /// </summary>
        public string ApproveFlag
        {
            get { return _ApproveFlag; }
            set { _ApproveFlag = value; }
        }
        /// <summary>
        /// EffectFlag
        /// </summary>
        public string EffectFlag
        {
            // Independent of ApproveFlag; the class lets an approved or unapproved document carry
            // any effect flag value.
            get { return _EffectFlag; }
            set { _EffectFlag = value; }
        }
        /// <summary>
        /// StageId
        /// </summary>
        public string StageId
        {
            get { return _StageId; }
            set { _StageId = value; }
        }
        /// <summary>
        /// Memo
        /// </summary>
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
    }
    /// <summary>
    /// 单据快速保存并审核
    /// </summary>
    public class SaveAndApprovePriceAdjustRequest
    {
        /// <summary>
        /// 单据主表
        /// </summary>
        private PriceAdjust _PriceAdjust;
        /// <summary>
        /// 单据明细
        /// </summary>
        private List<ItemBranchEntity> _ItemBranchEntityList;
        /// <summary>
        /// 是否审核
        /// </summary>
        private bool _IsApprove;

        /// <summary>
        /// 单据主表
        /// </summary>
        public PriceAdjust PriceAdjust
        {
            // Stores a reference to the header object, so later edits to that PriceAdjust are seen
            // through this wrapper.
            get { return _PriceAdjust; }
            set { _PriceAdjust = value; }
        }
        /// <summary>
        /// 单据明细
        /// </summary>
        public List<ItemBranchEntity> ItemBranchEntityList
        {
            // Unlike the stock and transfer wrappers, the detail rows here are ItemBranchEntity
            // rather than SheetDetail; the list is null until assigned.
            get { return _ItemBranchEntityList; }
            set { _ItemBranchEntityList = value; }
        }
        /// <summary>
        /// 是否审核
        /// </summary>
        public bool IsApprove
        {
            // False unless set; the wrapper holds the choice and performs nothing itself.
            get { return _IsApprove; }
            set { _IsApprove = value; }
        }


    }
    #endregion
    #region model - 单据查询

    /// <summary>
    /// 条件查询
    /// </summary>
    public class SheetEnquiryRequest
    {
        /// <summary>
        /// 分支
        /// </summary>
        private string _BranchId;
        /// <summary>
        /// 下入分支
        /// </summary>
        private string _DestBranchId;
        /// <summary>
        /// 单据明细
        /// </summary>
        private List<SheetDetail> _SheetDetailList;
        /// <summary>
        /// 单据类型
        /// </summary>
        private string _SheetType;

        /// <summary>
        /// 分支
        /// </summary>
        public string BranchId
        {
            // Both branch values are plain strings with no check between them, so the same branch
            // may be given for source and destination.
            get { return _BranchId; }
            set { _BranchId = value; }
        }

        /// <summary>
        /// 下入分支
        /// </summary>
        public string DestBranchId
        {
            get { return _DestBranchId; }
            set { _DestBranchId = value; }
        }


        /// <summary>
        /// 单据明细
        /// </summary>
        public List<SheetDetail> SheetDetailList
        {
            // Null unless assigned; an empty list and a null list are distinct states that this
            // class does not merge.
            get { return _SheetDetailList; }
            set { _SheetDetailList = value; }
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string SheetType
        {
            // Free-text sheet type; no set of codes is enforced here.
            get { return _SheetType; }
            set { _SheetType = value; }
        }
    }
    #endregion
    #region model - 供应链Transfer -调拨
    /// <summary>
    /// 供应链转贷
    /// </summary>
    public class TransferRequest
    {
        /// <summary>
        /// 单据号
        /// </summary>
        private string _Id;
        /// <summary>
        /// 单据类型
        /// </summary>
        private string _Type;
        /// <summary>
        /// 分支
        /// </summary>
        private string _BranchId;
        /// <summary>
        /// 下入分支
        /// </summary>
        private string _DestBranchId;
        /// <summary>
        /// 总金额
        /// </summary>
        private double _Amount;
        /// <summary>
        /// 操作人工号
        /// </summary>
        private string _OperId;
        /// <summary>
        /// 操作时间
        /// </summary>
        private string _OperDate;
        /// <summary>
        /// 操作机构号
        /// </summary>
        private string _OperBranchId;
        /// <summary>
        /// 审核人
        /// </summary>
        private string _ApproveOper;
        /// <summary>
        /// 审批时间
        /// </summary>
        private string _ApproveDate;
        /// <summary>
        /// 审批标志
        /// </summary>
        private string _ApproveFlag;
        /// <summary>
        /// 单据状态
        /// </summary>
        private string _StageId;
        /// <summary>
        /// 营业员
        /// </summary>
        private string _SalesMan;
        /// <summary>
        /// 生效标志
        /// </summary>
        private string _EffectFlag;
        /// <summary>
        /// 有效日期
        /// </summary>
        private string _ValidityDate;
        /// <summary>
        /// 备注
        /// </summary>
        private string _Memo;
        /// <summary>
        /// Transfer单据编号
        /// </summary>
        public string Id
        {
            set { _Id = value; }
            get { return _Id; }
        }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string Type
        {
            set { _Type = value; }
            get { return _Type; }
        }
        /// <summary>
        /// 分支
        /// </summary>
        public string BranchId
        {
            // Stored independently of DestBranchId; nothing here stops the two from being equal or
            // empty.
            set { _BranchId = value; }
            get { return _BranchId; }
        }
        /// <summary>
        /// 目的分支
        /// </summary>
        public string DestBranchId
        {
            set { _DestBranchId = value; }
            get { return _DestBranchId; }
        }
        /// <summary>
        /// 总金额
        /// </summary>
        public double Amount
        {
            // A caller-supplied total; it is not summed from any SheetDetailList and defaults to
            // 0.0.
            set { _Amount = value; }
            get { return _Amount; }
        }
        /// <summary>
        /// 操作人工号
        /// </summary>
        public string OperId
        {
            set { _OperId = value; }
            get { return _OperId; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperDate
        {
            // Operation time as an unformatted string, so its format depends only on what the
            // caller writes.
            set { _OperDate = value; }
            get { return _OperDate; }
        }
        /// <summary>
        /// 操作机构号
        /// </summary>
        public string OperBranchId
        {
            set { _OperBranchId = value; }
            get { return _OperBranchId; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string ApproveOper
        {
            set { _ApproveOper = value; }
            get { return _ApproveOper; }
        }
        /// <summary>
        /// 审批时间
        /// </summary>
        public string ApproveDate
        {
            set { _ApproveDate = value; }
            get { return _ApproveDate; }
        }
        /// <summary>
        /// 审批标志
        /// </summary>
        public string ApproveFlag
        {
            set { _ApproveFlag = value; }
            get { return _ApproveFlag; }
        }
        /// <summary>
        /// 单据状态
        /// </summary>
        public string StageId
        {
            set { _StageId = value; }
            get { return _StageId; }
        }
        /// <summary>
        /// 营业员
        /// </summary>
        public string SalesMan
        {
            // Plain text, with no link to OperId; either can be set without the other.
            set { _SalesMan = value; }
            get { return _SalesMan; }
        }
        /// <summary>
        /// 生效标志
        /// </summary>
        public string EffectFlag
        {
            set { _EffectFlag = value; }
            get { return _EffectFlag; }
        }
        /// <summary>
        /// 调拨有效期
        /// </summary>
        public string ValidityDate
        {
            // A string, so no ordering against OperDate or ApproveDate is checked.
            set { _ValidityDate = value; }
            get { return _ValidityDate; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            set { _Memo = value; }
            get { return _Memo; }
        }
    }
    /// <summary>
    /// 单据快速保存并审核
    /// </summary>
    public class SaveAndApproveTransferRequestRequest
    {
        /// <summary>
        /// 单据主表
        /// </summary>
        private TransferRequest _TransferRequest;
        /// <summary>
        /// 单据明细
        /// </summary>
        private List<SheetDetail> _SheetDetailList;
        /// <summary>
        /// 是否审核
        /// </summary>
        private bool _IsApprove;

        /// <summary>
        /// 单据主表
        /// </summary>
        public TransferRequest TransferRequest
        {
            // Holds a reference to the transfer header; the header and the list below are set
            // separately and may be null at the same time.
            get { return _TransferRequest; }
            set { _TransferRequest = value; }
        }
        /// <summary>
        /// 单据明细
        /// </summary>
        public List<SheetDetail> SheetDetailList
        {
            // Null until assigned; add rows only after assigning a list instance.
            get { return _SheetDetailList; }
            set { _SheetDetailList = value; }
        }
        /// <summary>
        /// 是否审核
        /// </summary>
        public bool IsApprove
        {
            // Defaults to false when never set.
            get { return _IsApprove; }
            set { _IsApprove = value; }
        }


    }
    #endregion
    #region model - 供应链-POS

    /// <summary>
    /// 查询POS单据是否有报价单
    /// </summary>
    public class IsPosVoucherHasQuoteResponse
    {
        /// <summary>
        /// 是否可新增出入库，true 可以 ，false不可以
        /// </summary>
        private bool _result;
        /// <summary>
        /// 提示语
        /// </summary>
        private string _msg;

        /// <summary>
        /// 是否可新增出入库，true 可以 ，false不可以
        /// </summary>
        public bool Result
        {
            // Defaults to false, so a response created with new, or one whose result was never
            // filled in, reads the same as an explicit "cannot add".
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// 提示语
        /// </summary>
        public string Msg
        {
            // May be null when no prompt text was supplied; nothing in the class substitutes a
            // default message.
            get { return _msg; }
            set { _msg = value; }
        }
    }


    #endregion
    #region model-供应链-发总部
    /// <summary>
    /// 动态单据查询入参
    /// </summary>
    public class SheetParamRequest
    {
        /// <summary>
        /// The four query parts are kept separately as raw text; the class neither joins, splits
        /// nor inspects them.
        /// </summary>
        private string columns;
        private string fromTables;
        private string filter;
        private string orderBy;

        /// <summary>
        /// Expression-bodied accessors behave exactly like the block-bodied pass-through properties
        /// in the other classes.
        /// </summary>
        public string Columns { get => columns; set => columns = value; }
        public string FromTables { get => fromTables; set => fromTables = value; }
        /// <summary>
        /// A null or empty filter is stored as is; the class adds no default condition.
        /// </summary>
        public string Filter { get => filter; set => filter = value; }
        public string OrderBy { get => orderBy; set => orderBy = value; }


    }
    /// <summary>
    /// 查询是否商品都是结算价
    /// </summary>
    public class IsExistItemSupplierResponse
    {

         /// <summary>
         /// No access modifier is given, so these fields are private by C# default, like the
         /// explicitly private fields elsewhere.
         /// </summary>
         string _supplierId;
         string _itemIds;

        /// <summary>
        /// 供应商Id
        /// </summary>
        public string supplierId
        {
            // Lower-case member names, unlike the PascalCase names on the other classes; under
            // Newtonsoft.Json's default settings the JSON property name equals the member name.
            get { return _supplierId; }
            set { _supplierId = value; }
        }

        /// <summary>
        /// 使用非结算价的商品Id
        /// </summary>
        public string itemIds
        {
            // A single string, not a list, so any several item ids it carries share one value; the
            // class does not split them.
            get { return _itemIds; }
            set { _itemIds = value; }
        }
    }
    /// <summary>
    /// 单据商品明细实体类
    /// </summary>
    public class SheetItemDetailEntity
    {
        private string _ItemId;
        private string _ItemName;
        /// <summary>
        /// A double, so fractional quantities such as 1.5 are allowed; the default is 0.0.
        /// </summary>
        private double _ActualQty;

        public string ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        public double ActualQty
        {
            get { return _ActualQty; }
            set { _ActualQty = value; }
        }
    }
    /// <summary>
    /// 检查生鲜转入出库量入参实体类
    /// </summary>
    public class CheckFreshQtyRequest
    {
        /// <summary>
        /// Null until assigned; the class never creates the list.
        /// </summary>
        private List<SheetItemDetailEntity> _DetailList;
        /// <summary>
        /// One string for all delivery sheet ids; any separator is a matter between writer and
        /// reader, since this class does not split it.
        /// </summary>
        private string _Ids;
        private string _BranchId;
        private string _SupplierId;
        /// <summary>
        /// 单据商品明细清单
        /// </summary>
        public List<SheetItemDetailEntity> DetailList
        {
            get { return _DetailList; }
            set { _DetailList = value; }
        }
        /// <summary>
        /// 发货单ID清单
        /// </summary>
        public string Ids
        {
            get { return _Ids; }
            set { _Ids = value; }
        }

        /// <summary>
        /// No check links BranchId to SupplierId; either may be null.
        /// </summary>
        public string BranchId
        {
            get { return _BranchId; }
            set { _BranchId = value; }
        }

        public string SupplierId
        {
            get { return _SupplierId; }
            set { _SupplierId = value; }
        }
    }
    /// <summary>
    /// 发货单明细实体类
    /// </summary>
    public class DeliveryEntryEntity
    {
        /// <summary>
        /// Each entry keeps its own document entry value, which is not synchronized with the parent
        /// DeliveryEntity.SAPDocEntry.
        /// </summary>
        private string _SAPDocEntry;
        private string _ItemId;
        private double _ActualQty;
        private double _ActualPrice;
        private string _Memo;
        /// <summary>
        /// Defaults to 0.0 when never set, and the class does not use it in any calculation.
        /// </summary>
        private double _Factor;
        /// <summary>
        /// Per-entry sheet id, not checked against the parent DeliveryEntity.SheetId.
        /// </summary>
        private string _SheetId;
        private string _Barcode;
        private string _ItemName;
        /// <summary>
        /// Stored as given; the class does not derive it from ActualQty, ActualPrice or Factor, so
        /// for example a quantity of 2 at price 3.5 still leaves SubAmt at 0.0 until it is set.
        /// </summary>
        private double _SubAmt;

        public string SAPDocEntry
        {
            get { return _SAPDocEntry; }
            set { _SAPDocEntry = value; }
        }

        public string ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        public double ActualQty
        {
            get { return _ActualQty; }
            set { _ActualQty = value; }
        }

        public double ActualPrice
        {
            get { return _ActualPrice; }
            set { _ActualPrice = value; }
        }

        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        public double Factor
        {
            get { return _Factor; }
            set { _Factor = value; }
        }

        public string SheetId
        {
            get { return _SheetId; }
            set { _SheetId = value; }
        }

        public string Barcode
        {
            get { return _Barcode; }
            set { _Barcode = value; }
        }

        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        public double SubAmt
        {
            get { return _SubAmt; }
            set { _SubAmt = value; }
        }
    }
    /// <summary>
    /// 发货单主实体类
    /// </summary>
    public class DeliveryEntity
    {
        private string _SheetId;
        private string _OperId;
        private string _OperName;
        private string _BranchName;
        /// <summary>
        /// Both flags are strings whose values this class neither defines nor checks.
        /// </summary>
        private string _PickFlag;
        private string _ApproveFlag;
        private string _SAPDocEntry;
        private string _DCBranchId;
        private string _BranchId;
        private string _VoucherId;
        /// <summary>
        /// A stored total, not a sum over Details; it stays 0.0 until assigned.
        /// </summary>
        private double _Amount;
        /// <summary>
        /// Unlike the string dates elsewhere, this is a non-nullable DateTime, so an unset value
        /// reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _OperDate;
        private string _Type;
        private string _Memo;
        private string _ExpressOrder;
        private string _ShipType;

        /// <summary>
        /// Null until assigned; code that loops over Details without a null check throws when no
        /// list was set.
        /// </summary>
        private List<DeliveryEntryEntity> _Details;

        public string SheetId
        {
            get { return _SheetId; }
            set { _SheetId = value; }
        }

        public string OperId
        {
            get { return _OperId; }
            set { _OperId = value; }
        }

        public string OperName
        {
            get { return _OperName; }
            set { _OperName = value; }
        }

        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }

        public string PickFlag
        {
            get { return _PickFlag; }
            set { _PickFlag = value; }
        }

        public string ApproveFlag
        {
            get { return _ApproveFlag; }
            set { _ApproveFlag = value; }
        }

        public string SAPDocEntry
        {
            get { return _SAPDocEntry; }
            set { _SAPDocEntry = value; }
        }

        public string DCBranchId
        {
            get { return _DCBranchId; }
            set { _DCBranchId = value; }
        }

        public string BranchId
        {
            get { return _BranchId; }
            set { _BranchId = value; }
        }

        public string VoucherId
        {
            get { return _VoucherId; }
            set { _VoucherId = value; }
        }

        public double Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        /// <summary>
        /// Always holds a value; reading it cannot show that a time was never provided, except by
        /// comparing it with DateTime.MinValue.
        /// </summary>
        public DateTime OperDate
        {
            get { return _OperDate; }
            set { _OperDate = value; }
        }

        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        public string ExpressOrder
        {
            get { return _ExpressOrder; }
            set { _ExpressOrder = value; }
        }

        public string ShipType
        {
            get { return _ShipType; }
            set { _ShipType = value; }
        }

        /// <summary>
        /// Returns the same list instance that was assigned, so adding to the returned list changes
        /// the entity's details directly.
        /// </summary>
        public List<DeliveryEntryEntity> Details
        {
            get { return _Details; }
            set { _Details = value; }
        }

    }

    #endregion

}
