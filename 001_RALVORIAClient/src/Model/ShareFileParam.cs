/*
 * Signed request for a folder share. It carries the SharedfoldersEntity fields with CreatedTime
 * and ModifiedTime as strings, plus a UserIds list and SharedFoldersDetailsEntity rows for the
 * folders.
 */
using System.Collections.Generic;
using RALVORIA.Common;
using RALVORIA.Client.Entity;

namespace RALVORIA.Client.Model
{
    public class ShareFileParam : SignParam
    {
        public string Id { get; set; }
        public string UserId { get; set; }
        public string SharedUserId { get; set; }
        public string ShareName { get; set; }
        public int ShareType { get; set; }
        public int Ifread { get; set; }
        public string CreatedTime { get; set; }
        public string ModifiedTime { get; set; }
        public string Remarks { get; set; }
        public List<string> UserIds { get; set; }
        public List<SharedFoldersDetailsEntity> DetailsEntity { get; set; }
    }
}
