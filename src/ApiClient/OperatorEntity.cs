using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 操作员
    /// </summary>
    public class OperatorEntity
    {
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string OperatorId { get; set; }
        /// <summary>
        /// 操作员名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        public string BranchId { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 超级授权标志
        /// </summary>
        public string SuperGrantFlag { get; set; }
        /// <summary>
        /// 次级授权标志
        /// </summary>
        public string SubordinateGrantFlag { get; set; }
        /// <summary>
        /// 特别授权标志
        /// </summary>
        public string ParticularGrantFlag { get; set; }
        /// <summary>
        /// 收银授权
        /// </summary>
        public string CashierGrant { get; set; }
        /// <summary>
        /// 分拣员
        /// </summary>
        public string SortingMan { get; set; }
        /// <summary>
        /// 折扣率
        /// </summary>
        public double DiscountRate { get; set; }
        /// <summary>
        /// 功能
        /// </summary>
        public string Func { get; set; }
        /// <summary>
        /// 需要验证MAC地址
        /// </summary>
        public string RequireValidateMacAddr { get; set; }
        /// <summary>
        /// 角色代码
        /// </summary>
        public string RoleId { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>
        public double DiscountAmt { get; set; }
        /// <summary>
        /// 单据折扣金额比率
        /// </summary>
        public double SheetDiscountAmtRate { get; set; }
        /// <summary>
        /// 折扣金额标志
        /// </summary>
        public string DiscountAmtFlag { get; set; }
        /// <summary>
        /// 收银标志
        /// </summary>
        public string CashierFlag { get; set; }
        /// <summary>
        /// 导购标志
        /// </summary>
        public string SalesmanFlag { get; set; }
        /// <summary>
        /// 微信ID
        /// </summary>
        public string WeixinId { get; set; }
        /// <summary>
        /// 微信头像URL
        /// </summary>
        public string WeixinPhoto { get; set; }
        /// <summary>
        /// 盘点单是否隐藏成本价
        /// </summary>
        public string HideCostPriceFlag { get; set; }
    }

    /// <summary>
    /// 修改操作员密码 - 请求体
    /// </summary>
    public class ChangeOperPwdRequest
    {
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string OperId { get; set; }
        /// <summary>
        /// 新密码
        /// </summary>
        public string NewPW { get; set; }
    }

    /// <summary>
    /// 新增受理mac地址 - 请求体
    /// </summary>
    public class AddMacAddReqRequest
    {
        /// <summary>
        /// mac地址
        /// </summary>
        public string MacAddress { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string OperId { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        public string BranchId { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string BranchName { get; set; }
    }

    /// <summary>
    /// POS版本上传CRM后台 - 请求体
    /// </summary>
    public class UploadPosVersionRequest
    {
        /// <summary>
        /// 门店ID
        /// </summary>
        public string BranchId { get; set; }
        /// <summary>
        /// POS机号
        /// </summary>
        public string PosId { get; set; }
        /// <summary>
        /// 当前POS版本
        /// </summary>
        public string CurrentVersion { get; set; }
    }

    /// <summary>
    /// 受理Mac地址实体
    /// </summary>
    public class SysMacAddrEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// mac地址
        /// </summary>
        public string MacAddr { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string OperId { get; set; }
        /// <summary>
        /// 操作门店
        /// </summary>
        public string OperBranchId { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperDate { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string ApproveOper { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime ApproveDate { get; set; }
        /// <summary>
        /// 审核标识
        /// </summary>
        public string ApproveFlag { get; set; }
        /// <summary>
        /// 功能
        /// </summary>
        public string Func { get; set; }
    }
}
