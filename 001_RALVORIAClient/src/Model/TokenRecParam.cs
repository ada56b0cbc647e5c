/*
 * Signed request carrying a single code string.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class TokenRecParam : SignParam
    {
        /// <summary>
        /// authorization_code
        /// </summary>
        public string code { get; set; }
    }
}
