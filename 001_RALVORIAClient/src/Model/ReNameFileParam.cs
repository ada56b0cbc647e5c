/*
 * Signed request holding a file id and its new name.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    //文件重命名
    public class ReNameFileParam : SignParam
    {
        public string FileId { get; set; }
        public string NewName { get; set; }
    }
}
