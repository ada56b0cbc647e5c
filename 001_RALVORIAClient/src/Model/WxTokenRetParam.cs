/*
 * Token reply whose property names are lower case with underscores, so that a name-matching JSON
 * deserializer can fill them; expires_in is kept as a string.
 */
namespace RALVORIA.Client.Model
{
    public class WxTokenRetParam
    {
        public string access_token { get; set; }
        public string expires_in { get; set; }
        public string refresh_token { get; set; }
        public string openid { get; set; }
        public string scope { get; set; }
        public string unionid { get; set; }
    }
}
