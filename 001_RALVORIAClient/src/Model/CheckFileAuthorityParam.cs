/*
 * Signed request naming a file by Id, Path, PathId and ParentId for a user's permission check.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class CheckFileAuthorityParam : SignParam
    {
        public string Id { get; set; }
        public string UserId { get; set; }
        public string Path { get; set; }
        public string PathId { get; set; }
        public string ParentId { get; set; }

    }
}
