/*
 * Signed request with Id, NickName and ParentUserId, also used as the result element type.
 */
using RALVORIA.Common;
using System.Windows;

namespace RALVORIA.Client.Model
{
    public class ShareUserParam : SignParam
    {
        public string Id { get; set; }

        public string NickName { get; set; }

        public string ParentUserId { get; set; }
    }
}
