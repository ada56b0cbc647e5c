/*
 * Signed request carrying a single refresh_token string.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class RefTokenRecParam : SignParam
    {
        public string refresh_token { get; set; }
    }
}
