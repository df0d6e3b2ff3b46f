namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// The double screen file entity.
    /// </summary>
    public class DoubleScreenFileEntity
    {
        /// <summary>
        /// Gets or sets the file data.
        /// </summary>
        /// <value>
        /// The file data.
        /// </value>
        public byte[] FileData { get; set; }
        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        public string FileName { get; set; }
        /// <summary>
        /// Gets or sets the type of the file.
        /// </summary>
        /// <value>
        /// The type of the file.
        /// </value>
        public string FileType { get; set; }
        /// <summary>
        /// Gets or sets the func.
        /// </summary>
        /// <value>
        /// The func.
        /// </value>
        public string Func { get; set; }
        /// <summary>
        /// Gets or sets the sheet flow id.
        /// </summary>
        /// <value>
        /// The sheet flow id.
        /// </value>
        public string SheetFlowId { get; set; }
    }
}
