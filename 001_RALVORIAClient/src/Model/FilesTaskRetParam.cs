/*
 * Task record extended with file details: size in megabytes as an int, name, path, ids, file level
 * and IsMainCertify. FileSize is an int, so whole megabytes are the smallest unit it can hold.
 */
using RALVORIA.Client.Entity;
using System.Runtime.CompilerServices;

namespace RALVORIA.Client.Model
{
    public class FilesTaskRetParam : FilesTaskEntity
    {
        /// <summary>
        /// 文件大小 单位M
        /// </summary>
        public int FileSize { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }
        public string PathId { get; set; }
        public string ParentId { get; set; }

        public FileLevel Level { get; set; }

        public bool IsMainCertify { get; set; }
    }
}
