namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 接口全局设置
    /// </summary>
    public static class ClientGlobal
    {
        /// <summary>
        /// 后台基础网址，如 http://{domain}，由设置的 url 得出
        /// </summary>
        public static string BaseAddress { get; set; }
    }
}
