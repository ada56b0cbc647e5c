/*
 * Same shape as SharedFileOpeParam, with an added pwd string alongside the ids.
 */
using System.Collections.Generic;
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    public class SharedlinksOpeParam : SignParam
    {
        public string id { get; set; }
        public string userid { get; set; }
        public List<string> ids { get; set; }
        public string pwd { get; set; }
    }
}
