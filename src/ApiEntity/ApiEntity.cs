namespace MagneticCardMakeTool.ApiEntity
{
    /// <summary>
    /// 保存POS请求
    /// </summary>
    public class SavePosRequest
    {
    }

    /// <summary>
    /// 保存POS响应
    /// </summary>
    public class SavePosResponse
    {
    }

    /// <summary>
    /// 上传POS操作请求
    /// </summary>
    public class UploadPosOpertionRequest
    {
    }

    /// <summary>
    /// 门店经营范围
    /// </summary>
    public class BranchManageScopeEntity
    {
    }

    /// <summary>
    /// 门店经营范围明细
    /// </summary>
    public class BranchManageScopeEntryEntity
    {
    }

    /// <summary>
    /// YS订单
    /// </summary>
    public class YSOrderEntity
    {
    }

    /// <summary>
    /// YS退货单
    /// </summary>
    public class YSReturnOrderEntity
    {
    }
}
