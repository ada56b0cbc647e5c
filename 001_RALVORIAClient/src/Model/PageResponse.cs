using System;
using System.Collections.Generic;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// 分页页面应答数据实体
    /// </summary>
    /// <typeparam name="T">数据实体类型</typeparam>
    [Serializable]
    public class PageResponse<T> where T :class
    {
        /// <summary>
        /// 数据总数
        /// </summary>
        public int DataSize { get; set; }=0;
        /// <summary>
        /// 每页数量
        /// </summary>
        private int pageSize = 10;
        /// <summary>
        /// 每页数量
        /// </summary>
        public int PageSize { get => pageSize; set => pageSize = value; }
        /// <summary>
        /// 查询第几页
        /// </summary>
        private int pageIndex = 1;
        /// <summary>
        /// 查询第几页
        /// </summary>
        public int PageIndex { get => pageIndex; set => pageIndex = value; }
        /// <summary>
        /// 返回的数据
        /// </summary>
        public List<T> PageData { get; set; }

        /// <summary>
        /// Defaults are page 1 with 10 per page, while PageRequest asks for 14 by default, so read
        /// the size off the reply rather than assuming it.
        /// </summary>
        public PageResponse(int pageIndex=1,int pageSize=10)
        {
            this.pageSize = pageSize;
            this.pageIndex = pageIndex;
        }
    }
}
