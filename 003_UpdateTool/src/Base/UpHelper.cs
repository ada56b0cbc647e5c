/*
 * Shared helpers for the updater. They write a timestamped log beside the executable and walk up
 * the WPF tree to find a host. They also build a package address from the UpdateFileInfo settings,
 * unzip packages, copy folders recursively and delete sibling update folders. The unzip and copy
 * helpers report exceptions through the error callback instead of throwing.
 */
using ICSharpCode.SharpZipLib.Zip;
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
            // AppendAllText creates the file on first use. Each entry is the local time, a space,
            // then the message.
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "errorlog.txt"), DateTime.Now + " " + message + Environment.NewLine);
        }

        /// <summary>
        /// 向上查找指定类型的父元素(页面在 Frame 中时找到宿主窗体).
        /// </summary>
        public static T GetAncestor<T>(DependencyObject d) where T : DependencyObject
        {
            // Visual elements climb the visual tree. When that gives null, or for non-visual
            // elements, the logical parent is used. The method returns d itself if it is already a
            // T, and null if no ancestor is a T.
            while (d != null && !(d is T))
            {
                DependencyObject parent = d is Visual ? VisualTreeHelper.GetParent(d) : null;
                d = parent ?? LogicalTreeHelper.GetParent(d);
            }
            return d as T;
        }

        /// <summary>
        /// 升级包的下载地址: RemoteUrl[\UpdateTest]\SoftExeName\filename.zip.
        /// </summary>
        public static string GetDownloadUrl(string filename)
        {
            // A test version adds an UpdateTest folder. For example, SoftExeName "App" and
            // filename "v2" give RemoteUrl\UpdateTest\App\v2.zip, and without the test flag
            // RemoteUrl\App\v2.zip.
            string tempPath = UpdateFileInfo.updatefileinfo.ifTestVersion ? Path.Combine("UpdateTest", UpdateFileInfo.updatefileinfo.SoftExeName) : UpdateFileInfo.updatefileinfo.SoftExeName;

            // A null tempPath is passed as an empty string, which Path.Combine skips.
            return Path.Combine(Constants.RemoteUrl, (tempPath ?? ""), filename + ".zip");
        }

        /// <summary>
        /// 解压缩文件到目标文件夹.
        /// </summary>
        /// <param name="zipFilePath">zip文件路径.</param>
        /// <param name="targetDir">目标文件夹.</param>
        /// <param name="error">出错时的提示.</param>
        public static void UnZipFile(string zipFilePath, string targetDir, Action<Exception> error)
        {
            try
            {
                //这个相当于缓存，防止解压缩过程中弹出解压缩窗口.
                FastZipEvents events = new FastZipEvents();
                //usezip类，实现文件的压缩和解压缩
                FastZip fz = new FastZip(events);
                //调用解压方法，第三个参数相当于zip压缩文件的密码，如果没有密码，传入的是null
                fz.ExtractZip(zipFilePath, targetDir, "");
            }
            catch (Exception ex)
            {
                error(ex);
            }
        }

        /// <summary>
        /// 自定义的文件并且的方法.
        /// </summary>
        /// <param name="sourceDirName">源目录.</param>
        /// <param name="destDirName">目标目录.</param>
        /// <param name="error">出错时的提示.</param>
        public static void CopyDirectory(string sourceDirName, string destDirName, Action<Exception> error)
        {
            try
            {
                if (!Directory.Exists(destDirName))
                {
                    Directory.CreateDirectory(destDirName);    //创建目录
                    // A newly created folder takes the source folder's attributes, while an
                    // existing folder keeps its own.
                    System.IO.File.SetAttributes(destDirName, System.IO.File.GetAttributes(sourceDirName));
                }
                // A trailing separator is added so file and folder names can be appended by plain
                // concatenation.
                if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
                    destDirName = destDirName + Path.DirectorySeparatorChar;
                string[] files = Directory.GetFiles(sourceDirName);
                foreach (string file in files)
                {
                    System.IO.File.Copy(file, destDirName + Path.GetFileName(file), true);
                    // Existing files are overwritten, and each copy's attributes are then reset to
                    // Normal, which clears read-only.
                    System.IO.File.SetAttributes(destDirName + Path.GetFileName(file), FileAttributes.Normal);
                }
                string[] direc = Directory.GetDirectories(sourceDirName);
                foreach (string dir in direc)
                {
                    // The same callback is passed down, so an exception in a subfolder is reported
                    // there and the parent goes on with its next folder.
                    CopyDirectory(dir, destDirName + Path.GetFileName(dir), error);
                }
            }
            catch (Exception ex)
            {
                error(ex);
            }

        }

        /// <summary>
        /// 清空目录,保证每次只有一个发布文件: 删除 UpdateFileDir 的同级目录.
        /// </summary>
        public static void ClearOtherUpdateDirs()
        {
            // The parent folder is the text before the last separator in UpdateFileDir.
            string dir = UpdateFileInfo.updatefileinfo.UpdateFileDir.Substring(0, UpdateFileInfo.updatefileinfo.UpdateFileDir.LastIndexOf(Path.DirectorySeparatorChar));
            foreach (var item in Directory.EnumerateDirectories(dir))
            {
                // The comparison ignores case. Every other subfolder of the parent is deleted
                // together with its contents.
                if (!item.ToLower().Equals(UpdateFileInfo.updatefileinfo.UpdateFileDir.ToLower()))
                {
                    Directory.Delete(item, true);
                }
            }
        }
    }
}
