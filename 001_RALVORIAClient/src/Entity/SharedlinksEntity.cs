/*
 * Serializable record of one share link, with view count, encryption flag, extraction code and
 * expiry. ShareLinkParam carries these fields with the dates as strings.
 */
using System;

namespace RALVORIA.Client.Entity
{
    [Serializable]
    public class SharedlinksEntity
    {
        public string Id { get; set; }
        public string SharedUserId { get; set; }
        public string ShareName { get; set; }
        public int ShareType { get; set; }
        public int ShareViewNum { get; set; }
        public int IfEncrypt { get; set; }
        public string ExtractCode { get; set; }
        public DateTime ExpDateTime { get; set; }
        public DateTime CreatedTime { get; set; }
        public string Remarks { get; set; }
    }
}
