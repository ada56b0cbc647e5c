/*
 * Signed request pairing an access_token with an openid.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class ValidTokenRecParam : SignParam
    {
        public string access_token { get; set; }
        public string openid { get; set; }
    }
}
