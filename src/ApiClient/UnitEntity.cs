using System;

namespace MagneticCardMakeTool.ApiClient
{
    /// <summary>
    /// 单位 信息
    /// </summary>
    public class UnitEntity
    {
        /// <summary>
        /// 单位ID
        /// </summary>
        private string _unitId;

        /// <summary>
        /// 单位ID
        /// </summary>
        public string UnitId
        {
            // All four members are plain strings with no checks; each is null until set, and an
            // empty name is accepted.
            get { return this._unitId; }
            set { this._unitId = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        private string _name;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _memo;

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            get { return this._memo; }
            set { this._memo = value; }
        }

        /// <summary>
        /// 功能
        /// </summary>
        private string _func;

        /// <summary>
        /// 功能
        /// </summary>
        public string Func
        {
            // Func is free text; no allowed values are enforced here.
            get { return this._func; }
            set { this._func = value; }
        }
    }
}
