/*
 * Signed request for a share link. It carries the SharedlinksEntity fields with ExpDateTime and
 * CreatedTime as strings, plus SharedLinksDetailsEntity rows, and has SharedUserId but no UserId.
 */
using System.Collections.Generic;
using RALVORIA.Common;
using RALVORIA.Client.Entity;

namespace RALVORIA.Client.Model
{
    public class ShareLinkParam : SignParam
    {
        public string Id { get; set; }
        public string SharedUserId { get; set; }
        public string ShareName { get; set; }
        public int ShareType { get; set; }
        public int ShareViewNum { get; set; }
        public int IfEncrypt { get; set; }
        public string ExtractCode { get; set; } 
        public string ExpDateTime { get; set; }
        public string CreatedTime { get; set; }
        public string Remarks { get; set; }
        public List<SharedLinksDetailsEntity> DetailsEntity { get; set; }
    }
}
