/*
 * Signed request carrying only a user id.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class FilePwdParam : SignParam
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public string UserId { get; set; }
    }
}
