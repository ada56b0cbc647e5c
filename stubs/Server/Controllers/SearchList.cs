// Part of the server stand-in (see Program.cs): SearchList/*, listing and searching the file tree.
using Newtonsoft.Json.Linq;
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class SearchListController : Controller
    {
        /// <summary>
        /// The items of folder ParentId (the caller's root when empty). A sub-account's root
        /// also shows the company's backup and internal-share folders.
        /// </summary>
        public object SearchFilesList(ListParam p)
        {
            if (Caller == null)
                return Fail<List<FileView>>(NotSignedIn);
            FileItem folder = State.FileById(string.IsNullOrEmpty(p.ParentId) ? Caller.FilesId : p.ParentId);
            if (folder == null || !State.InCompany(Caller, folder))
                return Fail<List<FileView>>("文件夹不存在");
            List<FileItem> items = State.Files.Where(f => f.ParentId == folder.Id).ToList();
            if (folder.Id == Caller.FilesId && !Caller.IsMain)
                items.AddRange(State.Roots(Caller).Skip(1));
            return Ok(State.Views(items, Caller));
        }

        /// <summary>The items of a folder of the internal-share space that the caller's department may see.</summary>
        public object SearchFilesList_InternalShare_v42(ListParam p)
        {
            if (Caller == null)
                return Fail<List<FileView>>(NotSignedIn);
            FileItem folder = State.FileById(p.FileId);
            if (folder == null || !State.InCompany(Caller, folder))
                return Fail<List<FileView>>("文件夹不存在");
            List<FileItem> items = State.Files.Where(f => f.ParentId == folder.Id).ToList();
            items.RemoveAll(f => !InternalVisible(f));
            return Ok(State.Views(items, Caller));
        }

        /// <summary>Everything in the caller's trees whose name contains Name.</summary>
        public object SearchFileNameList(ListParam p)
        {
            if (Caller == null)
                return Fail<List<FileView>>(NotSignedIn);
            return Ok(State.Views(Space().Where(f => f.Level == State.LevelOrdinary && f.Name.IndexOf(p.Name ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0), Caller));
        }

        /// <summary>The company's backup folders whose name contains Name (the default target of a backup plan).</summary>
        public object SearchfilesByLevel(ListParam p)
        {
            if (Caller == null)
                return Fail<List<FileView>>(NotSignedIn);
            User main = State.MainOf(Caller);
            return Ok(State.Views(State.Files.Where(f => f.ParentId == main.FilesId && f.Level == State.LevelApplication
                && f.Name.IndexOf(p.Name ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0), Caller));
        }

        /// <summary>File FileId, or else the caller's top folder of Level (named FileName when given).</summary>
        public object GetFileInfoByLevel(ListParam p)
        {
            if (Caller == null)
                return Fail<FileView>(NotSignedIn);
            FileItem f = !string.IsNullOrEmpty(p.FileId) ? State.FileById(p.FileId)
                : Space().FirstOrDefault(x => x.Level == p.Level && (string.IsNullOrEmpty(p.FileName) || x.Name == p.FileName));
            if (f == null || !State.InCompany(Caller, f))
                return Fail<FileView>("文件不存在");
            return Ok(State.View(f, Caller));
        }

        public object SearchFoldersList(ListParam p)
        {
            return SearchFoldersList_v30(p);
        }

        /// <summary>
        /// All folders of the caller's trees, flat; its root has ParentId Uuid.Empty. Never the
        /// "shared with me" folder; with IsHideRootFolder not the backup and internal-share trees.
        /// </summary>
        public object SearchFoldersList_v30(ListParam p)
        {
            if (Caller == null)
                return Fail<List<FileView>>(NotSignedIn);
            List<FileItem> hidden = State.Files.Where(f => f.Level == State.LevelShared || (p.IsHideRootFolder && (f.Level == State.LevelApplication || f.Level == State.LevelInternal))).ToList();
            return Ok(State.Views(Space(true).Where(f => f.Type == State.Folder && !hidden.Any(h => f == h || f.PathId.StartsWith(h.PathId + "/"))), Caller));
        }

        /// <summary>The folders below folder Id that have rights of their own.</summary>
        public object CheckFileAuthority(ListParam p)
        {
            if (Caller == null)
                return Fail<List<FileView>>(NotSignedIn);
            FileItem folder = State.FileById(p.Id);
            if (folder == null || !State.InCompany(Caller, folder))
                return Fail<List<FileView>>("文件夹不存在");
            return Ok(State.Subtree(folder).Where(f => f.Type == State.Folder).Select(f => State.View(f, Caller)).Where(v => v.IsFileAuthorization).ToList());
        }

        public object SearchFilesPagingList(PageParam p)
        {
            return Page(SearchFilesList(p.QueryFilter.ToObject<ListParam>()), p);
        }

        public object SearchFilesPagingList_SearchTxt(PageParam p)
        {
            return Page(SearchFileNameList(p.QueryFilter.ToObject<ListParam>()), p);
        }

        public object SearchFilesPagingList_InternalShare(PageParam p)
        {
            return Page(SearchFilesList_InternalShare_v42(p.QueryFilter.ToObject<ListParam>()), p);
        }

        private static object Page(object list, PageParam p)
        {
            ApiResult<List<FileView>> all = (ApiResult<List<FileView>>)list;
            if (all.Result != 1)
                return Fail<PageView>(all.ErrorMsg);
            int size = Math.Max(p.PageSize, 1), index = Math.Max(p.PageIndex, 1);
            return Ok(new PageView { DataSize = all.Msg.Count, PageSize = size, PageIndex = index, PageData = all.Msg.Skip((index - 1) * size).Take(size).ToList() });
        }

        /// <summary>The caller's root (with it when withRoots) and the trees of its roots.</summary>
        private IEnumerable<FileItem> Space(bool withRoots = false)
        {
            List<FileItem> roots = State.Roots(Caller);
            return State.Files.Where(f => roots.Any(r => f.PathId.StartsWith(r.PathId + "/")) || (withRoots && roots.Contains(f)));
        }

        /// <summary>Whether the caller's department may see an item of the internal-share space.</summary>
        private bool InternalVisible(FileItem f)
        {
            bool visible = true;
            DepartmentVisible(f, ref visible);
            return visible;
        }

        /// <summary>Department visibility of internal-share folders, of a later part.</summary>
        partial void DepartmentVisible(FileItem folder, ref bool visible);
    }

    /// <summary>The listing and search parameters of the client (SearchFilesListParam and the like).</summary>
    public class ListParam : SignParam
    {
        public string ParentId { get; set; }

        public string ParentUserId { get; set; }

        public bool IsRootFolder { get; set; }

        public int FolderLevel { get; set; }

        public string FileId { get; set; }

        public string Name { get; set; }

        public int Level { get; set; }

        public string UserId { get; set; }

        public string FileName { get; set; }

        public bool IsHideRootFolder { get; set; }

        public string Id { get; set; }

        public string PathId { get; set; }
    }

    /// <summary>PageRequest of the client.</summary>
    public class PageParam : SignParam
    {
        public JObject QueryFilter { get; set; }

        public int PageIndex { get; set; }

        public int PageSize { get; set; }
    }

    /// <summary>PageResponse of the client.</summary>
    public class PageView
    {
        public int DataSize { get; set; }

        public int PageSize { get; set; }

        public int PageIndex { get; set; }

        public List<FileView> PageData { get; set; }
    }
}
