/*
 * Serializable record of one stored file. It holds the owner, the location through Path, PathId
 * and ParentId, the size, the download address, timestamps, state, level and a password.
 */
using System;

namespace RALVORIA.Client.Entity
{
    [Serializable]
    public class FilesEntity
    {
        public string Id { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// IsVisible and IsEditor are int flags that start at 1 on a new instance, while every
        /// other member keeps its type default.
        /// </summary>
        public int IsVisible { get; set; } = 1;
        public int IsEditor { get; set; } = 1;
        public FileType Type { get; set; }
        public int FileSize { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string PathId { get; set; }
        public string ParentId { get; set; }
        public string ZSN { get; set; }
        public string DownloadUrl { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime LastDownloadedTime { get; set; }
        public FileState State { get; set; }
        public string PassWord { get; set; }
        public FileLevel Level { get; set; }
        public string NickName { get; set; }
        public bool IsFileAuthorization { get; set; }
    }
}
