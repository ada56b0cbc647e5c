using System;

namespace RALVORIA.Client.Entity
{
    /// <summary>
    /// Assignment of a folder action to a role. Keys here are strings, not Uuid, so FoldersactionId
    /// holds the text form of FoldersactionEntity.Id.
    /// </summary>
    [Serializable]
    public class FoldersactionroleEntity
    {

		/// <summary>
		/// 主键
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		/// 角色ID
		/// </summary>
		public string RoleId { get; set; }

		/// <summary>
		/// 文件权限ID
		/// </summary>
		public string FoldersactionId { get; set; }

		/// <summary>
		/// 父项账极ID
		/// </summary>
		public string ParentAcoountId { get; set; }

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CreatedTime { get; set; }

		/// <summary>
		/// 类型
		/// </summary>
		public string Identity { get; set; }
       
    }
}
