namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// Currency record exchanged with the store server; ExchangeRate is a double, while MaxMoney is
    /// an int, so it holds only whole amounts.
    /// </summary>
    public class CurrencyEntity
    {
        /// <summary>
        /// Currency id
        /// </summary>
        public string CurrencyId { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Exchange rate
        /// </summary>
        public double ExchangeRate { get; set; }
        /// <summary>
        /// Max money
        /// </summary>
        public int MaxMoney { get; set; }
        /// <summary>
        /// Func
        /// </summary>
        public string Func { get; set; }
    }
}
