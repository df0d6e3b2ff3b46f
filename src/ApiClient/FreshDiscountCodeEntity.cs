using System;
using System.Collections.Generic;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 生鲜优惠码DTO (PostDiscountCodeDto)
    /// </summary>
    public class FreshDiscountCodeEntity
    {
        /// <summary>
        /// id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 审核状态(0-未审核 1-已审核 2-已转方案）
        /// </summary>
        public string ApproveFlag { get; set; }
        /// <summary>
        /// 连锁参数标识(0-不下传门店 1-下传门店)
        /// </summary>
        public string BranchFlag { get; set; }
        /// <summary>
        /// 机构id
        /// </summary>
        public string BranchId { get; set; }
        /// <summary>
        /// 促销规则
        /// </summary>
        public string DiscountType { get; set; }
        /// <summary>
        /// 优惠码
        /// </summary>
        public string DiscountCode { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string DBeginDate { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string DEndDate { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public string DiscountValue { get; set; }
        /// <summary>
        /// 操作方式(若优惠码明细有重复记录,则以此字段为准;green-新建 update-修改 delete-删除)
        /// </summary>
        public string Func { get; set; }
        /// <summary>
        /// The entry of discount entity.
        /// </summary>
        public List<FreshDiscountCodeEntryEntity> Details { get; set; }
    }
}
