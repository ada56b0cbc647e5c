// Stand-in for AxDSOFramer.AxFramerControl, the DSOFramer ActiveX control that hosts an Office document.
// There is no Office here: the document is a local copy. Open(url or file) copies the document into a
// temporary folder (DocumentFullName); the control shows that path, and the copy is the document a user
// edits. IsDirty tells whether the copy changed since it was opened or saved. Save() writes it back where
// it came from (HTTP PUT to the URL, or a file copy); Save(target, ...) writes it to target. Each save
// raises BeforeDocumentSaved first. HttpInit/HttpAdd*/HttpPost send a multipart form by HTTP POST.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace AxDSOFramer
{
    public delegate void _DFramerCtlEvents_BeforeDocumentSavedEventHandler(object sender, _DFramerCtlEvents_BeforeDocumentSavedEvent e);

    public class _DFramerCtlEvents_BeforeDocumentSavedEvent
    {
    }

    public class AxFramerControl : Control, ISupportInitialize
    {
        private string source;
        private DateTime savedWriteTime;
        private List<KeyValuePair<string, object>> postFields;
        private int menuDisplay, revisions;

        public event _DFramerCtlEvents_BeforeDocumentSavedEventHandler BeforeDocumentSaved;

        /// <summary>
        /// OcxState is only stored in this stub and never read. In an AxHost wrapper it carries the
        /// control's saved designer state, which is loaded into the ActiveX control when that
        /// control is created.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>The local copy of the open document; null when none is open.</summary>
        public string DocumentFullName { get; private set; }

        public bool IsDirty
        {
            // This stub judges changes only by the copy's last-write time, so an edit counts only
            // once it is written to disk. The real control instead asks the open Office document
            // whether it has unsaved changes.
            get { return DocumentFullName != null && File.GetLastWriteTimeUtc(DocumentFullName) != savedWriteTime; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>
        /// progId is ignored in this stub, and the file is copied whatever its type. The real
        /// control uses progId to choose the Office server that opens the document.
        /// </summary>
        public void Open(object document, object readOnly, object progId, object webUsername, object webPassword)
        {
            string url = document.ToString();
            string dir = Path.Combine(Path.GetTempPath(), "DSOFramer", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string local;
            if (IsWebUrl(url))
            {
                using (WebClient web = NewWebClient(webUsername, webPassword))
                {
                    byte[] data = web.DownloadData(url);
                    string name = FileNameOf(web.ResponseHeaders["Content-Disposition"]);
                    local = Path.Combine(dir, Path.GetFileName(string.IsNullOrEmpty(name) ? Uri.UnescapeDataString(new Uri(url).AbsolutePath) : name));
                    File.WriteAllBytes(local, data);
                }
            }
            else
            {
                local = Path.Combine(dir, Path.GetFileName(url));
                File.Copy(url, local);
            }
            if (Convert.ToBoolean(readOnly))
                File.SetAttributes(local, FileAttributes.ReadOnly);
            source = url;
            DocumentFullName = local;
            savedWriteTime = File.GetLastWriteTimeUtc(local);
            if (IsHandleCreated)
                BeginInvoke(new Action(Invalidate));
        }

        public void SetMenuDisplay(int flags)
        {
            menuDisplay = flags;
        }

        public void ShowRevisions(int show)
        {
            revisions = show;
        }

        public void Save()
        {
            Save(source, true, string.Empty, string.Empty);
        }

        public void Save(object saveAsDocument, object overwriteExisting, object webUsername, object webPassword)
        {
            if (DocumentFullName == null)
                throw new InvalidOperationException("No document is open.");
            BeforeDocumentSaved?.Invoke(this, new _DFramerCtlEvents_BeforeDocumentSavedEvent());
            string target = saveAsDocument.ToString();
            if (IsWebUrl(target))
            {
                using (WebClient web = NewWebClient(webUsername, webPassword))
                    web.UploadData(target, "PUT", File.ReadAllBytes(DocumentFullName));
            }
            else if (Path.GetFullPath(target) != Path.GetFullPath(DocumentFullName))
                File.Copy(DocumentFullName, target, Convert.ToBoolean(overwriteExisting));
            savedWriteTime = File.GetLastWriteTimeUtc(DocumentFullName);
        }

        public void Close()
        {
            if (DocumentFullName != null && File.Exists(DocumentFullName))
            {
                File.SetAttributes(DocumentFullName, FileAttributes.Normal);
                File.Delete(DocumentFullName);
            }
            DocumentFullName = null;
            source = null;
            if (IsHandleCreated)
                BeginInvoke(new Action(Invalidate));
        }

        public void HttpInit()
        {
            postFields = new List<KeyValuePair<string, object>>();
        }

        public void HttpAddPostString(string name, string value)
        {
            postFields.Add(new KeyValuePair<string, object>(name, value));
        }

        /// <summary>Adds the open document as a file field, sent under fileName.</summary>
        public void HttpAddPostCurrFile(string name, string fileName)
        {
            postFields.Add(new KeyValuePair<string, object>(name, new KeyValuePair<string, byte[]>(fileName, File.ReadAllBytes(DocumentFullName))));
        }

        /// <summary>Posts the fields as multipart/form-data and returns the answer's text.</summary>
        public string HttpPost(string url)
        {
            string boundary = "----DSOFramer" + Guid.NewGuid().ToString("N");
            MemoryStream body = new MemoryStream();
            foreach (KeyValuePair<string, object> field in postFields)
            {
                StringBuilder head = new StringBuilder("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field.Key + "\"");
                byte[] data;
                if (field.Value is KeyValuePair<string, byte[]>)
                {
                    KeyValuePair<string, byte[]> file = (KeyValuePair<string, byte[]>)field.Value;
                    head.Append("; filename=\"" + file.Key + "\"\r\nContent-Type: application/octet-stream");
                    data = file.Value;
                }
                else
                    data = Encoding.UTF8.GetBytes((string)field.Value ?? string.Empty);
                byte[] headBytes = Encoding.UTF8.GetBytes(head.Append("\r\n\r\n").ToString());
                body.Write(headBytes, 0, headBytes.Length);
                body.Write(data, 0, data.Length);
                body.Write(Encoding.ASCII.GetBytes("\r\n"), 0, 2);
            }
            byte[] tail = Encoding.ASCII.GetBytes("--" + boundary + "--\r\n");
            body.Write(tail, 0, tail.Length);
            using (WebClient web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "multipart/form-data; boundary=" + boundary;
                return Encoding.UTF8.GetString(web.UploadData(url, "POST", body.ToArray()));
            }
        }

        private static bool IsWebUrl(string document)
        {
            return document.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || document.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The file name a Content-Disposition header gives, or null.</summary>
        private static string FileNameOf(string contentDisposition)
        {
            try
            {
                return contentDisposition == null ? null : new System.Net.Mime.ContentDisposition(contentDisposition).FileName;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private static WebClient NewWebClient(object webUsername, object webPassword)
        {
            WebClient web = new WebClient();
            if (!string.IsNullOrEmpty(webUsername as string))
                web.Credentials = new NetworkCredential((string)webUsername, webPassword as string);
            return web;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, DocumentFullName ?? string.Empty, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
