using System;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// Every field is a string, numeric ones included, so each must be parsed. Worked example from
    /// the comments below: TypeData "2", week "1", hour "3" and min "30" runs each Monday at 03:30.
    /// week applies only when TypeData is "2", and month only when it is "3".
    /// </summary>
    [Serializable]
    public class FileTimedTask
    {
        /// <summary>
        /// 1备份  2备份数据识玩后上传到服务器
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 加密的密码
        /// </summary>
        public string ZipPassword { get; set; }

        /// <summary>
        /// 文件名都包含.db扩展名  例如 fileName.db 
        /// </summary>
        public string file { get; set; }

        /// <summary>
        /// 文件目标地址 例如 D:\info\desktop\fileName.db
        /// </summary>
        public string target { get; set; }

        /// <summary>
        /// Web的API上传目录指向src
        /// </summary>
        public string targetapiurl { get; set; }

        /// <summary>
        /// OSS的上传目录 ..\fileName.zip
        /// </summary>
        public string targetossurl { get; set; }

        /// <summary>
        /// 执行类型  1每天   2每周  3 每月
        /// </summary>
        public string TypeData { get; set; }

        /// <summary>
        /// 每周执行  0 - 7  周日:0  周一:1 这样   只用类型为2时生效
        /// </summary>
        public string week { get; set; }

        /// <summary>
        /// 每月天数执行 1-31月  只用类型为 3时生效
        /// </summary>
        public string month { get; set; }

        /// <summary>
        /// 当前类型时执行  每天1次执行一次  30每月30号执行一次
        /// </summary>
        public string day { get; set; }

        /// <summary>
        /// 执行时间 小时
        /// </summary>
        public string hour { get; set; }

        /// <summary>
        /// 执行时间 分钟
        /// </summary>
        public string min { get; set; }

        /// <summary>
        /// 执行时间 
        /// </summary>
        public string ExecTime { get; set; }

        /// <summary>
        /// 执行源  例如Schedules的链接字符
        /// </summary>
        public string Source { get; set; }
    }
}
