using RALVORIA.Client.Entity;
using System;
using System.Collections.Generic;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// Uses the same -1, 0 and 1 codes as Result, but msg here is the file list, not text.
    /// </summary>
    [Serializable]
    public class ResultIlist
    {
        /// <summary>
        /// -1 参数错误  0  业务逻辑错误  1 查询成功
        /// </summary>
        public int result { get; set; }
        public IList<FilesEntity> msg { get; set; }
    }

    /// <summary>
    /// Codes 1, 2 and 3 all mean success, so a success test must accept result &gt; 0, not only 1.
    /// </summary>
    [Serializable]
    public class Result
    {
        /// <summary>
        /// -1 参数错误  0  业务逻辑错误  1 插入成功  2插入成功返回存储ID，3：返回备份名字
        /// </summary>
        public int result { get; set; }

        /// <summary>
        /// 信息内容
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 账户UID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 文件ID 用于备用过期时间兼容老版
        /// </summary>
        public string FilesId { get; set; }

    }
}
