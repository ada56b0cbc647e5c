/*
 * Signed request for the users authorized on a file, holding both an Id and a FileId.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class GetAuthorityUserParam : SignParam
    {
        /// <summary>
        /// 授权文件id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 一级账户Id
        /// </summary>
        public string ParentUserId { get; set; }
        public string FileId { get; set; }

    }
}
