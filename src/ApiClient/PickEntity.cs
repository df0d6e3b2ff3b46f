using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 集货单实体
    /// </summary>
    public class PickEntity
    {
        /// <summary>
        /// 箱Id
        /// </summary>
        private string _SelectKey;

        /// <summary>
        /// 箱Id
        /// </summary>
        public string SelectKey
        {
            // SelectKey is not tied to the BoxId on the entries; nothing here checks that they
            // match.
            get { return _SelectKey; }
            set { _SelectKey = value; }
        }

        /// <summary>
        /// 门店Id
        /// </summary>
        private string _BranchId;

        /// <summary>
        /// 门店Id
        /// </summary>
        public string BranchId
        {
            get { return _BranchId; }
            set { _BranchId = value; }
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        private string _DeliveryPickType;

        /// <summary>
        /// 单据类型
        /// </summary>
        public string DeliveryPickType
        {
            get { return _DeliveryPickType; }
            set { _DeliveryPickType = value; }
        }

        /// <summary>
        /// 集货单明细
        /// </summary>
        private List<PickEntryEntity> _ListPickEntity;

        /// <summary>
        /// 集货单明细
        /// </summary>
        public List<PickEntryEntity> ListPickEntity
        {
            // Null until assigned, so create the list before adding entries. The getter returns
            // the same list, so changes through it affect this entity.
            get { return _ListPickEntity; }
            set { _ListPickEntity = value; }
        }
    }
}
