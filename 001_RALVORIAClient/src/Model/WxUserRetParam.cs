/*
 * User-profile reply with lower-case property names. sex is read into SexEnum and privilege into a
 * list of strings, and the rest are plain strings. The token property is not part of the same
 * field set as the others.
 */
using RALVORIA.Common;
using System.Collections.Generic;

namespace RALVORIA.Client.Model
{
    public class WxUserRetParam
    {
        public string openid { get; set; }
        public string nickname { get; set; }
        public SexEnum sex { get; set; }
        public string province { get; set; }
        public string city { get; set; }
        public string country { get; set; }
        public string headimgurl { get; set; }
        public List<string> privilege { get; set; }
        public string unionid { get; set; }
        public string token { get; set; }
    }
}
