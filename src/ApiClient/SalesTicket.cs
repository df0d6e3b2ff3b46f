/*
 * Declares property-only transfer classes for the API client, with no logic, validation or shared
 * state of their own. SaveAndApproveSalesTicketRequest is the one composite type: it joins a
 * SalesTicket header, a list of SheetDetail lines and an approval switch. The other classes stand
 * alone and carry settings, dictionary options, hot keys, file chunks, upgrade data, online
 * operators and member records. Every property is an auto-property, so whoever builds or reads an
 * instance must supply and check all values.
 */
namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 销售单传输对象
    /// </summary>
    public class SalesTicket
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string BranchId { get; set; }
        public string VoucherId { get; set; }
        public string CustomerId { get; set; }
        /// <summary>
        /// Amount is a double, so sums of many tickets can pick up binary rounding error; nothing
        /// here rounds it to currency precision.
        /// </summary>
        public double Amount { get; set; }
        public string PayWay { get; set; }
        /// <summary>
        /// PayDate, OperDate and ApproveDate are plain strings, so no date format is enforced here;
        /// by contrast, VipEntity and PosOnLineUserInfo use DateTime.
        /// </summary>
        public string PayDate { get; set; }
        public string SalesMan { get; set; }
        public string OperId { get; set; }
        public string OperDate { get; set; }
        public string OperBranchId { get; set; }
        public string ApproveOper { get; set; }
        public string ApproveDate { get; set; }
        public string ApproveFlag { get; set; }
        public string Memo { get; set; }
        public string StageId { get; set; }
    }

    /// <summary>
    /// 保存并且审核传输对象
    /// </summary>
    public class SaveAndApproveSalesTicketRequest
    {
        /// <summary>
        /// The header is not tied to the detail lines: nothing here checks that SheetDetailList
        /// matches it or that Amount equals their sum.
        /// </summary>
        public SalesTicket SalesTicket { get; set; }
        public System.Collections.Generic.List<SheetDetail> SheetDetailList { get; set; }
        /// <summary>
        /// IsApprove is a plain bool that defaults to false, so a request built without setting it
        /// carries the save-only choice.
        /// </summary>
        public bool IsApprove { get; set; }
    }

    /// <summary>
    /// 附加页传输对象
    /// </summary>
    public class ShoubeiBranchSetEntity
    {
        /// <summary>
        /// 门架号
        /// </summary>
        public string branchId { get; set; }
        /// <summary>
        /// 机构号
        /// </summary>
        public string inst_no { get; set; }
        /// <summary>
        /// 商户号
        /// </summary>
        public string mch_no { get; set; }
        /// <summary>
        /// 密钥
        /// </summary>
        public string appsecreateKey { get; set; }
        /// <summary>
        /// 请求地址
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// 门店号
        /// </summary>
        public string shop_no { get; set; }
    }

    /// <summary>
    /// 插入用户日志请求传输对象
    /// </summary>
    public class InsertUserLogRequest
    {
        public string BranchId { get; set; }
        /// <summary>
        /// Data is a free-form string map, so its keys are not fixed by this type; it stays null
        /// until assigned.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Data { get; set; }
    }

    /// <summary>
    /// 字典表传输对象
    /// </summary>
    public class DictTableEntity
    {
        /// <summary>
        /// FlowId is a double here, while LogoPicEntity.FlowId is a string, so the two cannot be
        /// compared without a conversion.
        /// </summary>
        public double FlowId { get; set; }
        public string DictType { get; set; }
        public string OptionId { get; set; }
        public string OptionName { get; set; }
    }

    /// <summary>
    /// 系统设置信息传输对象
    /// </summary>
    public class SysSettingEntity
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string ModifiableFlag { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// 系统快捷键配置信息
    /// </summary>
    public class SysHotKeyConfigEntity
    {
        public int FuncId { get; set; }
        public string FuncName { get; set; }
        /// <summary>
        /// KeyCode is nullable, so a function entry can exist with no key code at all; FuncId and
        /// FuncName are always present.
        /// </summary>
        public int? KeyCode { get; set; }
        public string KeyName { get; set; }
        public string FuncDesc { get; set; }
    }

    /// <summary>
    /// 自定义文件相关(用于扩展文件传输)
    /// </summary>
    public class CustomFileInfo
    {
        public string Name { get; set; }
        /// <summary>
        /// Length, OffSet and SendByte describe one piece of a file. No check here keeps OffSet
        /// plus the size of SendByte within Length.
        /// </summary>
        public long Length { get; set; }
        public long OffSet { get; set; }
        public byte[] SendByte { get; set; }
    }

    /// <summary>
    /// LOGO图传输对象
    /// </summary>
    public class LogoPicEntity
    {
        public string FlowId { get; set; }
        public byte[] LogoPicture { get; set; }
        public string Memo { get; set; }
    }

    /// <summary>
    /// Trancing holds its data as a single string rather than a typed list, and MaxDateTime is also
    /// a string, so any parsing is left to the caller.
    /// </summary>
    public class GetAllPOSTrancingResponse
    {
        /// <summary>
        /// 最大时间标识
        /// </summary>
        public string MaxDateTime { get; set; }
        /// <summary>
        /// 商品资料数据
        /// </summary>
        public string Trancing { get; set; }
    }

    /// <summary>
    /// 商品组合单传输对象
    /// </summary>
    public class ItemCombineEntry
    {
        public string CombineId { get; set; }
        public string ItemId { get; set; }
    }

    /// <summary>
    /// POS在线操作员信息
    /// </summary>
    public class PosOnLineUserInfo
    {
        public string OperId { get; set; }

        public string OperName { get; set; }

        public string BranchId { get; set; }

        public string BranchName { get; set; }

        public string PosId { get; set; }

        /// <summary>
        /// LoginTime is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public System.DateTime LoginTime { get; set; }

        public bool IsOnline { get; set; }
    }

    /// <summary>
    /// 服务端POS信息
    /// </summary>
    public class ServerInfo
    {
        public int UpgradeType { get; set; }
        public string ServerVersion { get; set; }
        public string UpgradeFoder { get; set; }
        /// <summary>
        /// Files is null until assigned, so readers must handle both a null list and an empty one.
        /// </summary>
        public System.Collections.Generic.List<string> Files { get; set; }
    }

    public class ClientPosInfo
    {
        /// <summary>
        /// 客户端的版本号(用于提示服务器需要上传最新版本)
        /// </summary>
        public string ClientVersion { get; set; }
        /// <summary>
        /// 客户端的HashTable
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> HashTable { get; set; }
    }

    /// <summary>
    /// ClientUpgradeInfo carries only the version string; it is ClientPosInfo that adds the
    /// HashTable map.
    /// </summary>
    public class ClientUpgradeInfo
    {
        /// <summary>
        /// 客户端的版本号(用于提示服务器需要上传最新版本)
        /// </summary>
        public string ClientVersion { get; set; }
    }

    /// <summary>
    /// 扩展文件传输对象
    /// </summary>
    public class KMFile
    {
        /// <summary>
        /// CurrentIndex, FileSize and OffSet are independent longs, so nothing here keeps
        /// CurrentIndex or OffSet within FileSize.
        /// </summary>
        public string FileName { get; set; }//名字
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FielPath { get; set; }
        /// <summary>
        /// 文件数据
        /// </summary>
        public byte[] FileData { get; set; }
        /// <summary>
        /// 当前位置
        /// </summary>
        public long CurrentIndex { get; set; }
        /// <summary>
        /// 文件总长度
        /// </summary>
        public long FileSize { get; set; }
        /// <summary>
        /// 位置
        /// </summary>
        public long OffSet { get; set; }
    }

    /// <summary>
    /// 会员基础资料传输对象
    /// </summary>
    public class VipEntity
    {
        public string VipId { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }
        public string VipClsId { get; set; }
        public string CardFlag { get; set; }
        /// <summary>
        /// BeginDate, SendDate and EndDate are non-nullable, so an unset date becomes
        /// DateTime.MinValue, and nothing checks that EndDate falls after BeginDate.
        /// </summary>
        public System.DateTime BeginDate { get; set; }
        public System.DateTime SendDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public string BranchId { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// TotalConsAmt, TotalIntegral and Integral are doubles with no bounds, so negative or
        /// fractional values pass through unchanged.
        /// </summary>
        public double TotalConsAmt { get; set; }
        public double TotalIntegral { get; set; }
        public double Integral { get; set; }
        public string Sex { get; set; }
        public string Func { get; set; }
        public string Sn { get; set; }
        public string TradeId { get; set; }
        public string TradeId2 { get; set; }
        public string TradeId3 { get; set; }
        public string Addr { get; set; }
        public double Balance { get; set; }
        /// <summary>
        /// Balance and EncryptBalance are separate properties, and nothing in this class keeps them
        /// consistent with each other.
        /// </summary>
        public string EncryptBalance { get; set; }
        public string Password { get; set; }
        public double Deposit { get; set; }
        public string IntroduceCard { get; set; }
        public string Birthday { get; set; }
        public string Memo { get; set; }
        public double CreditAmt { get; set; }
        public double ValidCreditAmt { get; set; }
        /// <summary>
        /// PresentBalance, CashPledge and Deposit are separate doubles, and no relation between
        /// them or with Balance is enforced here.
        /// </summary>
        public double PresentBalance { get; set; }
        public double CashPledge { get; set; }
    }
}
