/*
 * Carries one manifest's fields from AlsazoUpdater's parsing into StartUpGrade. Every member is a
 * plain auto-property except Desc, which normalises line breaks as it is set.
 */
using System;
using System.Linq;
using UpdateTool.Base;

namespace UpdateTool
{
    /// <summary>
    /// 软件升级程序.
    /// </summary>
    [Serializable]
    public class SoftUpdateInfo
    {
        /// <summary>
        /// 软件名称.
        /// </summary>
        public string SoftName { get; set; }

        /// <summary>
        /// 升级程序版本.
        /// </summary>
        public Version AppVersion { get; set; }

        /// <summary>
        /// 最小升级版本.
        /// </summary>
        public Version RequiredMinVersion { get; set; }

        /// <summary>
        /// 升级包MD5码.
        /// </summary>
        public Guid MD5 { get; set; }

        /// <summary>
        /// 升级描述.
        /// </summary>
        public string Desc
        {
            get { return this._desc; }
            set
            {
                // Splits on CR and LF, drops empty pieces and rejoins with Environment.NewLine, so
                // a\r\n\r\nb becomes a and b on two lines with the blank line gone; a null value
                // throws.
                _desc = string.Join(Environment.NewLine, value.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        private string _desc;

        /// <summary>
        ///  升级包压缩文件名称.
        /// </summary>
        public string ResourceName { get; set; }

        /// <summary>
        /// 升级程序名称.
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// 是否强制升级.
        /// </summary>
        public bool ForcedUp { get; set; }

        /// <summary>
        /// 是否是测试版.
        /// </summary>
        public bool ifTestVersion { get; set; } = false;

        public SoftUpdateInfo()
        {
        }
    }
}
