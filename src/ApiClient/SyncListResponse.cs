namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 按流水号同步的列表响应
    /// </summary>
    /// <typeparam name="T">数据类型</typeparam>
    public class SyncListResponse<T>
    {
    }
}
