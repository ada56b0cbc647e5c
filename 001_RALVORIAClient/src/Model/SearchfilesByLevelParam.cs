using RALVORIA.Client.Entity;
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// 查询文件列表（模糊匹配 搜索）
    /// </summary>
    public class SearchfilesByLevelParam : SignParam
    {
        public SearchfilesByLevelParam(string Name)
        {
            this.Name = Name;
        }
        /// <summary>
        /// 文件名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 登录账户
        /// </summary>
        public string ParentUserId { get; set; }
    }
}
