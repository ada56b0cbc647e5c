/*
 * Serializable record of one folder share from UserId to SharedUserId, with name, type, the Ifread
 * flag and timestamps. ShareFileParam carries these fields with the times as strings.
 */
using System;

namespace RALVORIA.Client.Entity
{
    [Serializable]
    public class SharedfoldersEntity
    {
        public string Id { get; set; }
        public string UserId { get; set; }
        public string SharedUserId { get; set; }
        public string ShareName { get; set; }
        public int ShareType { get; set; }
        public int Ifread { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime ModifiedTime { get; set; }
        public string Remarks { get; set; }

        public string UserName { get; set; }
    }
}
