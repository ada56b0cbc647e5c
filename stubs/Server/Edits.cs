// Part of the server stand-in (see Program.cs): the online-edit sessions, a WPS address handed out
// (Token) or a copy of a file staged for the Office editor (Copy, a path under the data folder that
// OpenOnlineDoc/GetFile serves).
using System;
using System.Collections.Generic;
using System.IO;

namespace RALVORIA.StubServer
{
    public partial class State
    {
        public List<EditSession> EditSessions = new List<EditSession>();

        /// <summary>A copy of f's bytes at edit/{id}{extension} of the data folder, for u's editor.</summary>
        public EditSession Stage(FileItem f, User u)
        {
            EditSession s = new EditSession { FileId = f.Id, UserId = u.Id, Copy = "edit/" + Guid.NewGuid().ToString("N") + Path.GetExtension(f.Name), CreatedTime = DateTime.Now };
            Directory.CreateDirectory(Path.Combine(Program.DataDir, "edit"));
            System.IO.File.Copy(ObjectStore.Local(f.Path), Path.Combine(Program.DataDir, s.Copy));
            EditSessions.Add(s);
            return s;
        }
    }

    public class EditSession
    {
        /// <summary>Of a WPS address; null for a staged copy.</summary>
        public string Token { get; set; }

        /// <summary>Of a staged copy: its path relative to the data folder; null for a WPS address.</summary>
        public string Copy { get; set; }

        public string FileId { get; set; }

        public string UserId { get; set; }

        public DateTime CreatedTime { get; set; }
    }
}
