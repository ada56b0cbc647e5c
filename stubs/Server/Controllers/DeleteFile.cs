// Part of the server stand-in (see Program.cs): DeleteFile/*.
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALVORIA.StubServer.Controllers
{
    public partial class DeleteFileController : Controller
    {
        /// <summary>
        /// Deletes FilesId with their trees and objects (client), or the backup at Address (the
        /// service, after a failed upload: its folder path and name, which may lack the "/").
        /// </summary>
        public object DeleteFile(DeleteParam p)
        {
            if (!string.IsNullOrEmpty(p.Address))
            {
                string address = p.Address.Replace('\\', '/');
                foreach (FileItem f in State.Files.Where(f => f.Planid != null && (f.Path == address || f.Path.Remove(f.Path.LastIndexOf('/'), 1) == address)).ToList())
                    State.Remove(f);
                return Ok("删除成功");
            }
            return Delete(p.FilesId, null);
        }

        /// <summary>Deletes those of FilesId that are still uploading.</summary>
        public object DeleteUploadingFiles(DeleteParam p)
        {
            return Delete(p.FilesId, State.Uploading);
        }

        /// <summary>Deletes the backups kept longer than their SaveOverDay (of the caller's company, or all for the service).</summary>
        public object DeleteOverDataDaysFile()
        {
            List<FileItem> old = State.Files.Where(f => f.Type == State.File && f.SaveOverDay != null && f.CreatedTime.AddDays(f.SaveOverDay.Value) < DateTime.Now
                && (Caller == null || State.InCompany(Caller, f))).ToList();
            old.ForEach(State.Remove);
            return Ok(old.Select(f => new OverTimeView { Name = f.Name, Planid = f.Planid }).ToList());
        }

        private object Delete(List<string> ids, int? state)
        {
            if (Caller == null)
                return Fail<string>(NotSignedIn);
            List<FileItem> files = (ids ?? new List<string>()).Select(State.FileById).Where(f => f != null && (state == null || f.State == state)).ToList();
            if (files.Any(f => !State.CanSee(Caller, f)))
                return Fail<string>("文件不存在");
            if (files.Any(f => f.Level != State.LevelOrdinary))
                return Fail<string>("系统文件夹不能删除");
            if (files.Any(f => !State.CanEdit(Caller, f)))
                return Fail<string>("您没有删除此文件的权限");
            foreach (FileItem f in files.Where(f => State.Files.Contains(f)))
                State.Remove(f);
            return Ok("删除成功");
        }
    }

    /// <summary>DeleteFileParam of the client (FilesId) and of the service (Address).</summary>
    public class DeleteParam : SignParam
    {
        public List<string> FilesId { get; set; }

        public string Address { get; set; }
    }

    /// <summary>DeleteOverTimeFileView of the service.</summary>
    public class OverTimeView
    {
        public string Name { get; set; }

        public string Planid { get; set; }
    }
}
