using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// POSTemplatePic实体类模型
    /// </summary>
    public class POSTemplatePicEntity
    {
        /// <summary>
        /// 模板图片Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 模板Id
        /// </summary>
        public string TemplateId { get; set; }
        /// <summary>
        /// 操作员Id
        /// </summary>
        public string OperId { get; set; }
        /// <summary>
        /// 打印位置
        /// </summary>
        public string Position { get; set; }
        /// <summary>
        /// 照片
        /// </summary>
        public byte[] FileData { get; set; }
        /// <summary>
        /// 操作（green-新增，update-修改，delete-删除）
        /// </summary>
        public string Func { get; set; }
        /// <summary>
        /// 图片宽度
        /// </summary>
        public string PicWidth { get; set; }
        /// <summary>
        /// 图片高度
        /// </summary>
        public string PicHeight { get; set; }
    }
}
