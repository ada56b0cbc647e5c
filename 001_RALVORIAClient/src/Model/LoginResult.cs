using System;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// Quota values mix widths. Total is a long while FileSizeSUM is an int, so FileSizeSUM tops
    /// out at 2147483647 and Total minus FileSizeSUM is computed as a long. UseAccCount equal to
    /// UserCount means every allowed terminal slot is taken. EndTime is text and must be parsed
    /// before any date comparison. IsManager is an int flag, not a bool.
    /// </summary>
    [Serializable]
    public class LoginResult
    {
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 账户ID
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// 父账户用户名
        /// </summary>
        public string ParentUserId { get; set; }

        /// <summary>
        /// 真实姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName { get; set; }

        /// <summary>
        /// 销售名
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 销售联系号码
        /// </summary>
        public string AgentNumber { get; set; }
        /// <summary>
        /// 销售座机号码
        /// </summary>
        public string AgentTel { get; set; }

        /// <summary>
        /// 允许登陆终端数量
        /// </summary>
        public int UserCount { get; set; }

        /// <summary>
        /// 当前登陆数量
        /// </summary>
        public int UseAccCount { get; set; }

        /// <summary>
        /// 账户配额
        /// </summary>
        public long Total { get; set; }

        /// <summary>
        /// 到期时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 文件大小  当前文件总大小 用于计算当前文件的使用大小
        /// </summary>
        public int FileSizeSUM { get; set; }

        /// <summary>
        /// 用户版本
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 账号角色ID
        /// </summary>
        public string RoleId { get; set; }

        /// <summary>
        /// 是否是超级系统管理员
        /// </summary>
        public int IsManager { get; set; }

        /// <summary>
        /// 下载文件保存路径
        /// </summary>
        public string DownLoadPath { get; set; }

        /// <summary>
        /// 根目录的id
        /// </summary>
        public string FilesId { get; set; }
    }
}
