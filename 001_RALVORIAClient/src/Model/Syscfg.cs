using System;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// A new Syscfg starts with AppStartup, AppUploadRemind and AppDownRemind on and every other
    /// switch off. SevenAuth and MSMRemind have no initializer and so also start false.
    /// AppDownloadPath uses forward slashes, which Windows file APIs accept.
    /// </summary>
    [Serializable]
    public class Syscfg
    {
        /// <summary>
        /// 新七天无登录使用
        /// </summary>
        public bool SevenAuth { get; set; }

        /// <summary>
        /// 备份自动重新
        /// </summary>
        public bool MSMRemind { get; set; }

        /// <summary>
        /// 自动记住登录密码
        /// </summary>
        public bool AutoRememberPwd { get; set; } = false;

        /// <summary>
        /// 开机自动启动
        /// </summary>
        public bool AppStartup { get; set; } = true;

        /// <summary>
        /// 使用保存密码自动登录
        /// </summary>
        public bool AppLogin { get; set; } = false;

        /// <summary>
        /// 是否允许系统消息弹窗提醒
        /// </summary>
        public bool AppMsgRemind { get; set; } = false;

        /// <summary>
        /// 当有文件正在上时，退出时进行提示并取消
        /// </summary>
        public bool AppUploadRemind { get; set; } = true;

        /// <summary>
        /// 当有文件正在下载时，退出时进行提示并取消
        /// </summary>
        public bool AppDownRemind { get; set; } = true;

        /// <summary>
        /// 不需提示，删除文件
        /// </summary>
        public bool AppDelRemind { get; set; } = false;

        /// <summary>
        /// 文件下载默认目录
        /// </summary>
        public string AppDownloadPath { get; set; } = "C:/MibeNiaDownloads";
    }
}
