namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// GetFirstTranToXml请求参数
    /// </summary>
    public class GetFirstTranToXmlRequest
    {
        /// <summary>
        /// SQL语句
        /// </summary>
        public string Sql { get; set; }
    }
}
