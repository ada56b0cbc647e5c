/*
 * Signed request naming a user and the folder ids to remove in one call.
 */
using RALVORIA.Common;
using System.Collections.Generic;

namespace RALVORIA.Client.Model
{
    public class ShareDelFileParam : SignParam
    {
        public string UserId { get; set; }
        public List<string> FolderIds { get; set; }
    }
}
