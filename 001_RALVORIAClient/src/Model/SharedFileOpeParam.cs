/*
 * Signed request naming one id, a userid and a list of ids.
 */
using System.Collections.Generic;
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class SharedFileOpeParam : SignParam
    {
        public string id { get; set; }
        public string userid { get; set; }
        public List<string> ids { get; set; }
    }
}
