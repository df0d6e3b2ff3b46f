using System;

namespace MagneticCardMakeTool.ApiClient 
{
    /// <summary>
    /// Member photo record. Its FlowId is a double, while the discount records use an int.
    /// </summary>
    public class VipPhotoEntity
    {
        /// <summary>
        /// 会话ID
        /// </summary>
        public double FlowId { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public string VipId { get; set; }

        /// <summary>
        /// 照片
        /// </summary>
        public byte[] VipPhoto { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        public string Func { get; set; }
    }
}
