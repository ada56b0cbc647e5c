using System;
using RALVORIA.Common;

namespace RALVORIA.Client.Entity
{
    /// <summary>
    /// Serializable record of one folder action. Id is marked Key with Auto false, so it is never
    /// generated automatically and must be set before saving. IsDelete is an int flag, not a bool.
    /// </summary>
    [Serializable]
    public class FoldersactionEntity
    {
		/// <summary>
		/// 主键
		/// </summary>
		[Key(Auto = false)]
		public Uuid Id { get; set; }

		/// <summary>
		/// 文件名称
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// 文件目录
		/// </summary>
		public Uuid FoldersId { get; set; }

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreatedTime { get; set; }

		/// <summary>
		/// 类型
		/// </summary>
		public int Type { get; set; }

		/// <summary>
		/// 是否删除
		/// </summary>
		public int IsDelete { get; set; }

        /// <summary>
        /// 父项账极ID
        /// </summary>
        public Uuid ParentUserId { get; set; }
 
    }
}
