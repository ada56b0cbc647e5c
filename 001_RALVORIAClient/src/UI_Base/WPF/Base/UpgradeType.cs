using System.Resources;
using System.Windows;
using System.Windows.Controls;

namespace RALVORIA.Client.UI_Base.WPF.Base
{
    /// <summary>
    /// 升级类型
    /// </summary>
    public enum UpgradeType
    {
        /// <summary>
        /// Values are 100 and 200, so default(UpgradeType) is 0 and matches neither member.
        /// </summary>
        UpdateApp = 100,//应用程序
        Othrers = 200 //其他
    }
}
