using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// POSTemplate实体类模型
    /// </summary>
    public class POSTemplateEntity
    {
        /// <summary>
        /// PosTemplateId
        /// </summary>
        public string POSTemplateId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 模板宽度
        /// </summary>
        public string TemplateWidth { get; set; }
        /// <summary>
        /// XML数据
        /// </summary>
        public string XML { get; set; }
        /// <summary>
        /// 系统缺省标志.0-非系统缺省.1-系统缺省
        /// </summary>
        public string SysDefaultFlag { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 操作（green-新增，update-修改，delete-删除）
        /// </summary>
        public string Func { get; set; }
    }
}
