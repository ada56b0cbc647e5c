using RALVORIA.Client.Entity;
using System;

namespace RALVORIA.Client.Model
{
   /// <summary>
   /// Favorite entry plus details of the file and of the user who shared it.
   /// </summary>
   public class FilesFavoritesRetParam : FilesFavoritesEntity
    {
        /// <summary>
        /// 共享人ID
        /// </summary>
        public string FileUserId { get; set; }
        /// <summary>
        /// 共享人昵称
        /// </summary>
        public string FileUserName { get; set; }

        /// <summary>
        /// 文件类型
        /// </summary>
        public FileType Type { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public int FileSize { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 文件等级
        /// </summary>
        public FileLevel Level { get; set; }
        /// <summary>
        /// 分享 ：1允许、0不允许
        /// </summary>
        public int? Canshare { get; set; }
        /// <summary>
        /// 下载 ：1允许、0不允许
        /// </summary>
        public int? Candownload { get; set; }

    }
}
