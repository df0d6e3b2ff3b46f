namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 保存配货单请求体
    /// </summary>
    public class SavePickRequest
    {
        /// <summary>
        /// 集货单实体
        /// </summary>
        private PickEntity _SavePickEntity;

        /// <summary>
        /// 集货单实体
        /// </summary>
        public PickEntity SavePickEntity
        {
            get { return _SavePickEntity; }
            set { _SavePickEntity = value; }
        }


        /// <summary>
        /// 操作员Id
        /// </summary>
        private string _OperId;

        /// <summary>
        /// 操作员Id
        /// </summary>
        public string OperId
        {
            // OperId is separate from the OperId on each PickEntryEntity; nothing here keeps them
            // in step.
            get { return _OperId; }
            set { _OperId = value; }
        }
    }
}
