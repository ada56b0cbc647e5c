using System;
using System.Linq;

namespace RALVORIA.Client.UI_Base.WPF.Base
{
    /// <summary>
    /// Desc's setter runs on deserialization too.
    /// </summary>
    [Serializable]
    public class SoftUpdateInfo
    {
        private string _desc;
        /// <summary>
        /// 软件名称
        /// </summary>
        public string SoftName { get; set; }

        /// <summary>
        /// 软件版本
        /// </summary>
        public Version AppVersion { get; set; }

        /// <summary>
        /// 最低支持版本
        /// </summary>
        public Version RequiredMinVersion { get; set; }

        /// <summary>
        /// 文件MD5
        /// </summary>
        public Guid MD5 { get; set; }

        /// <summary>
        /// 更新内容
        /// </summary>
        public string Desc {
            get { return _desc; }
            set {
                // CR/LF splits drop blank lines, so "a\r\n\r\nb" becomes "a" + NewLine + "b". A
                // null value throws.
                _desc = string.Join(Environment.NewLine, value.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        /// <summary>
        /// 资源名称
        /// </summary>
        public string ResourceName { get; set; }

        /// <summary>
        /// 后台服务名称
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// 是否强制更新
        /// </summary>
        public bool ForcedUp { get; set; }

        /// <summary>
        /// 是否是测试版
        /// </summary>
        public bool ifTestVersion { get; set; } = false;
    }
}
