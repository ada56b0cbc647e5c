using System;
using System.IO;
using System.Windows;
using System.Windows.Media;

namespace UpdateTool.Base
{
    /// <summary>
    /// 升级工具的公共方法.
    /// </summary>
    public static class UpHelper
    {
        /// <summary>
        /// 写日志到程序目录下的 errorlog.txt.
        /// </summary>
        public static void WriteLog(string message)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "errorlog.txt"), DateTime.Now + " " + message + Environment.NewLine);
        }

        /// <summary>
        /// 向上查找指定类型的父元素(页面在 Frame 中时找到宿主窗体).
        /// </summary>
        public static T GetAncestor<T>(DependencyObject d) where T : DependencyObject
        {
            while (d != null && !(d is T))
            {
                DependencyObject parent = d is Visual ? VisualTreeHelper.GetParent(d) : null;
                d = parent ?? LogicalTreeHelper.GetParent(d);
            }
            return d as T;
        }
    }
}
