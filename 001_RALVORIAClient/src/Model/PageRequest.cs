using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// 分页页面请求数据实体
    /// </summary>
    /// <typeparam name="T">数据查询条件实体</typeparam>
    [System.Serializable]
    public class PageRequest<T>:SignParam where T:class
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public T QueryFilter { get; set; }

        /// <summary>
        /// 查询第几页
        /// </summary>
        public int PageIndex { get; set; } = 1;
        /// <summary>
        /// 每页数量
        /// </summary>
        public int PageSize { get; set; } = 14;
    }
}
