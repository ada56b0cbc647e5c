// Part of the server stand-in (see Program.cs): the shares of its state, internal shares (one
// record a recipient) and public links, each with the items it holds.
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVORIA.StubServer
{
    public partial class State
    {
        public List<Share> Shares = new List<Share>();

        public List<ShareLink> Links = new List<ShareLink>();

        /// <summary>The items that others shared with u and that still exist, each once.</summary>
        public List<FileItem> SharedWith(User u)
        {
            return Items(Shares.Where(s => s.UserId == u.Id).SelectMany(s => s.Details));
        }

        public List<FileItem> Items(IEnumerable<ShareDetail> details)
        {
            return details.Select(d => FileById(d.FolderId)).Where(f => f != null).Distinct().ToList();
        }

        /// <summary>Whether f is one of items or lies in one of them.</summary>
        public static bool Within(FileItem f, IEnumerable<FileItem> items)
        {
            return f != null && items.Any(i => i == f || f.PathId.StartsWith(i.PathId + "/", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The name of department (role) roleId, null when there is none.</summary>
        public string Department(string roleId)
        {
            return Roles.FirstOrDefault(r => r.Id == roleId)?.Name;
        }
    }

    /// <summary>An item of a share or a link (SharedFoldersDetailsEntity, SharedLinksDetailsEntity).</summary>
    public class ShareDetail
    {
        public string Id { get; set; }

        public string MainId { get; set; }

        public string FolderId { get; set; }

        public string FoldersUserId { get; set; }

        public string Remarks { get; set; }
    }

    /// <summary>Items shared with one colleague (SharedfoldersEntity).</summary>
    public class Share
    {
        public string Id { get; set; }

        /// <summary>The recipient.</summary>
        public string UserId { get; set; }

        /// <summary>The sharer.</summary>
        public string SharedUserId { get; set; }

        public string ShareName { get; set; }

        /// <summary>0 a file, 1 a folder, 2 several items.</summary>
        public int ShareType { get; set; }

        public int Ifread { get; set; }

        public DateTime CreatedTime { get; set; }

        public DateTime ModifiedTime { get; set; }

        public string Remarks { get; set; }

        public List<ShareDetail> Details { get; set; }
    }

    /// <summary>A public link (SharedlinksEntity); with IfEncrypt 1 it asks for ExtractCode.</summary>
    public class ShareLink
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

        public List<ShareDetail> Details { get; set; }
    }
}
