/*
 * Signed request listing the FileIds to act on and a single destination folder, RecFileId. The
 * list stays null until it is assigned.
 */
using System.Collections.Generic;
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class FileCopyMoveManageParam : SignParam
    {
        /// <summary>
        /// 要操作的文件集合
        /// </summary>
        public List<string> FileIds { get; set; }

        /// <summary>
        /// 移动或复制到指定文件夹ID
        /// </summary>
        public string RecFileId { get; set; }
    }
}
