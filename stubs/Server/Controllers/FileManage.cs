// Part of the server stand-in (see Program.cs): FileManage/*, rename, move, copy, saved transfers
// and favourites.
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class FileManageController : Controller
    {
        public object GetFileInfoByFileID(FileParam p)
        {
            if (Caller == null)
                return Fail<FileView>(NotSignedIn);
            FileItem f = State.FileById(p.FileId);
            if (f == null || !State.CanSee(Caller, f))
                return Fail<FileView>("文件不存在");
            return Ok(State.View(f, Caller));
        }

        public object ReNameFileFunc(FileParam p)
        {
            FileItem f = State.FileById(p.FileId);
            p.NewName = p.NewName?.Trim();
            string error = Editable(f) ?? State.BadName(p.NewName);
            if (error == null && State.Child(f.ParentId, p.NewName) is FileItem other && other != f)
                error = "该名称已存在";
            if (error != null)
                return Fail<string>(error);
            State.Relocate(f, State.FileById(f.ParentId), p.NewName);
            return Ok("重命名成功");
        }

        /// <summary>Moves FileIds into folder RecFileId.</summary>
        public object MoveFileFunc(FileParam p)
        {
            FileItem target = State.FileById(p.RecFileId);
            List<FileItem> files = (p.FileIds ?? new List<string>()).Select(State.FileById).ToList();
            string error = Target(target, files) ?? files.Select(Editable).FirstOrDefault(e => e != null);
            if (error != null)
                return Fail<string>(error);
            foreach (FileItem f in files.Where(f => f.ParentId != target.Id))
                State.Relocate(f, target, f.Name);
            return Ok("移动成功");
        }

        /// <summary>Copies FileIds (with their trees and objects) into folder RecFileId, as the caller's.</summary>
        public object CopyFileFunc(FileParam p)
        {
            FileItem target = State.FileById(p.RecFileId);
            List<FileItem> files = (p.FileIds ?? new List<string>()).Select(State.FileById).ToList();
            string error = Target(target, files) ?? (files.Any(f => f == null || !State.CanSee(Caller, f)) ? "文件不存在" : null);
            if (error == null && files.Any(f => f.ParentId == target.Id))
                error = "目标文件夹中已存在同名文件";
            if (error != null)
                return Fail<string>(error);
            foreach (FileItem f in files)
                CopyTree(f, target);
            return Ok("复制成功");
        }

        /// <summary>Keeps the caller's unfinished transfers until its next start.</summary>
        public object InsertTaskFunc(FileParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            foreach (FileTask t in p.Tasks ?? new List<FileTask>())
            {
                t.Id = State.NewId();
                t.UserId = string.IsNullOrEmpty(t.UserId) ? Caller.Id : t.UserId;
                t.CreateDate = t.CreateDate == DateTime.MinValue ? DateTime.Now : t.CreateDate;
                State.Tasks.Add(t);
            }
            return Ok("保存成功");
        }

        /// <summary>
        /// Hands back (and forgets) the saved transfers of UserId on machine BiosNumber, with the
        /// upload's target folder or the download's file.
        /// </summary>
        public object SearchTaskFunc(FileParam p)
        {
            if (Caller == null)
                return Fail<List<TaskView>>(NotSignedIn);
            string userId = string.IsNullOrEmpty(p.UserId) ? Caller.Id : p.UserId;
            List<FileTask> tasks = State.Tasks.Where(t => t.UserId == userId && t.BiosNumber == p.BiosNumber && (p.TaskType == null || t.TaskType == p.TaskType)).ToList();
            State.Tasks.RemoveAll(tasks.Contains);
            List<TaskView> views = new List<TaskView>();
            foreach (FileTask t in tasks)
            {
                FileItem f = State.FileById(t.FileId);
                if (f == null || !State.CanSee(Caller, f))
                    continue;
                TaskView v = Newtonsoft.Json.Linq.JObject.FromObject(t).ToObject<TaskView>();
                v.FileSize = f.FileSize;
                v.Name = f.Name;
                // An upload's folder as the client names the folders it uploads into (OssUrl), with "/".
                v.Path = f.Type == State.Folder ? f.Path + "/" : f.Path;
                v.PathId = f.PathId;
                v.ParentId = f.ParentId;
                v.Level = f.Level;
                v.IsMainCertify = !Caller.IsMain;
                views.Add(v);
            }
            return Ok(views);
        }

        public object InsertFavoritesFunc(FileParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            foreach (Favorite x in p.favorites ?? new List<Favorite>())
            {
                FileItem f = State.FileById(x.FileId);
                if (f == null || !State.CanSee(Caller, f))
                    return Fail<string>("文件不存在");
                x.UserId = Caller.Id;
                if (State.Favorites.Any(o => o.UserId == x.UserId && o.FileId == f.Id))
                    continue;
                x.Id = State.NewId();
                x.CreateDate = DateTime.Now;
                State.Favorites.Add(x);
            }
            return Ok("收藏成功");
        }

        public object SearchFavoritesFunc(FileParam p)
        {
            if (Caller == null)
                return Fail<List<FavoriteView>>(NotSignedIn);
            List<FavoriteView> views = new List<FavoriteView>();
            foreach (Favorite x in State.Favorites.Where(o => o.UserId == Caller.Id).OrderBy(o => o.CreateDate))
            {
                FileItem f = State.FileById(x.FileId);
                if (f == null || !State.CanSee(Caller, f))
                    continue;
                FavoriteView v = Newtonsoft.Json.Linq.JObject.FromObject(x).ToObject<FavoriteView>();
                int editor = State.View(f, Caller).IsEditor;
                v.FileUserId = f.UserId;
                v.FileUserName = State.UserById(f.UserId)?.NickName;
                v.Type = f.Type;
                v.FileSize = f.FileSize;
                v.Name = f.Name;
                v.Level = f.Level;
                v.Canshare = v.Candownload = editor;
                views.Add(v);
            }
            return Ok(views);
        }

        public object DeleteFavoritesFunc(FileParam p)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            State.Favorites.RemoveAll(o => o.UserId == Caller.Id && (p.favorIds ?? new List<string>()).Contains(o.Id));
            return Ok("取消收藏成功");
        }

        /// <summary>Why the caller may not rename, move or delete f; null when it may.</summary>
        private string Editable(FileItem f)
        {
            if (Caller == null)
                return NotSignedIn;
            if (f == null || !State.CanSee(Caller, f))
                return "文件不存在";
            if (f.Level != State.LevelOrdinary)
                return "系统文件夹不能修改";
            return State.CanEdit(Caller, f) ? null : "您没有操作此文件的权限";
        }

        /// <summary>Why files may not go into target; null when they may.</summary>
        private string Target(FileItem target, List<FileItem> files)
        {
            if (Caller == null)
                return NotSignedIn;
            if (target == null || target.Type != State.Folder || !State.CanEdit(Caller, target) || target.Level == State.LevelShared)
                return "目标文件夹不存在或没有权限";
            if (files.Any(f => f != null && (f == target || target.PathId.StartsWith(f.PathId + "/"))))
                return "不能移动或复制到自身或其子文件夹中";
            if (files.Any(f => f != null && f.ParentId != target.Id && State.Child(target.Id, f.Name) != null))
                return "目标文件夹中已存在同名文件";
            return null;
        }

        private void CopyTree(FileItem f, FileItem parent)
        {
            FileItem copy = State.AddFile(parent, f.Name, f.Type, Caller.Id, State.LevelOrdinary);
            copy.FileSize = f.FileSize;
            copy.State = f.State;
            copy.PassWord = f.PassWord;
            copy.ZSN = f.ZSN;
            if (f.Type == State.File)
                ObjectStore.Copy(f.Path, copy.Path);
            foreach (FileItem child in State.Files.Where(c => c.ParentId == f.Id).ToList())
                CopyTree(child, copy);
        }
    }

    /// <summary>The FileManage parameters of the client (ReNameFileParam, InsTaskParam and the like).</summary>
    public class FileParam : SignParam
    {
        public string FileId { get; set; }

        public string NewName { get; set; }

        public List<string> FileIds { get; set; }

        public string RecFileId { get; set; }

        public string UserId { get; set; }

        public string BiosNumber { get; set; }

        public int? TaskType { get; set; }

        public List<FileTask> Tasks { get; set; }

        public List<Favorite> favorites { get; set; }

        public List<string> favorIds { get; set; }
    }

    /// <summary>FilesTaskRetParam of the client.</summary>
    public class TaskView : FileTask
    {
        public int FileSize { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }

        public string PathId { get; set; }

        public string ParentId { get; set; }

        public int Level { get; set; }

        /// <summary>The caller is a sub-account (uploads then name the main account).</summary>
        public bool IsMainCertify { get; set; }
    }

    /// <summary>FilesFavoritesRetParam of the client.</summary>
    public class FavoriteView : Favorite
    {
        public string FileUserId { get; set; }

        public string FileUserName { get; set; }

        public int Type { get; set; }

        public int FileSize { get; set; }

        public string Name { get; set; }

        public int Level { get; set; }

        public int? Canshare { get; set; }

        public int? Candownload { get; set; }
    }
}
