using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 收货请求体
    /// </summary>
    public class ItemReceiveRequest
    {
        /// <summary>
        /// 分公司
        /// </summary>
        private string _BranchId;

        /// <summary>
        /// 分公司
        /// </summary>
        public string BranchId
        {
            // BranchId and POSStorageId are unchecked strings, null until set.
            get { return _BranchId; }
            set { _BranchId = value; }
        }

        /// <summary>
        /// 仓库Id
        /// </summary>
        private string _POSStorageId;

        /// <summary>
        /// 仓库Id
        /// </summary>
        public string POSStorageId
        {
            get { return _POSStorageId; }
            set { _POSStorageId = value; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        private string _OperId;

        /// <summary>
        /// 操作员
        /// </summary>
        public string OperId
        {
            get { return _OperId; }
            set { _OperId = value; }
        }

        /// <summary>
        /// 收货行数据
        /// </summary>
        private Dictionary<string, double> dic;

        /// <summary>
        /// 收货行数据
        /// </summary>
        public Dictionary<string, double> Dic
        {
            // Null until assigned. With the default comparer, keys are case-sensitive; Add throws
            // on a duplicate or null key, while the indexer overwrites the earlier quantity.
            get { return dic; }
            set { dic = value; }
        }
    }
}
