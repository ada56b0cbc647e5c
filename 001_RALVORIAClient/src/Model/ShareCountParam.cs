/*
 * Signed request carrying a user id for the unread-share calls.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class ShareCountParam : SignParam
    {
        public string UserId { get; set; }
    }
}
