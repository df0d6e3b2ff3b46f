namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 获取第一张表SQL转换json
    /// </summary>
    public class GetFirstTranToJsonRequest
    {
        /// <summary>
        /// SQL文
        /// </summary>
        private string _Sql;

        /// <summary>
        /// SQL文
        /// </summary>
        public string Sql
        {
            // Holds the SQL text exactly as set; null until assigned.
            get { return _Sql; }
            set { _Sql = value; }
        }
    }
}
