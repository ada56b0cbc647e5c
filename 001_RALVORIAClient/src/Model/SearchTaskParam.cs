using RALVORIA.Common;
using RALVORIA.Client.Entity;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// 查询用户任务列表
    /// </summary>
    public class SearchTaskParam : SignParam
    {
        /// <summary>
        /// 任务用户
        /// </summary>
        public virtual string UserId { get; set; }

        /// <summary>
        /// 任务BIOSNUMBER
        /// </summary>
        public virtual string BiosNumber { get; set; }

        /// <summary>
        /// 任务类型
        /// </summary>
        public virtual TaskType? TaskType { get; set; }
    }
}
