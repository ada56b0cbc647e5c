using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using RALVORIA.Client;
using RALVORIA.Client.Model;
using RALVORIA.Common;
using RALVORIA.StubServer;
using Xunit;

namespace RALVORIA.Tests
{
    /// <summary>New documents and online editing (issue 13), against the server stand-in.</summary>
    [Collection("SysSet.ini")]
    public class OnlineEditTests : IDisposable
    {
        readonly StandIn server = new StandIn();

        // FileTools reads SysSet.ini beside the entry program (here the test host), SendApi beside
        // the program's assemblies; in the client both are one folder.
        readonly string[] inis = { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysSet.ini"), Path.Combine(Application.StartupPath, "SysSet.ini") };

        /// <summary>Text of each message box shown, which is answered OK.</summary>
        readonly StringBuilder shown = new StringBuilder();

        readonly Timer answer = new Timer { Interval = 50 };

        public OnlineEditTests()
        {
            server.Start().SignIn(StandIn.MainName);
            File.Copy(inis[0], inis[1], true);
            answer.Tick += (s, e) =>
            {
                foreach (MsgBox_Form box in Application.OpenForms.OfType<MsgBox_Form>().Where(f => f.Visible).ToList())
                {
                    shown.AppendLine(box.Controls.Find("richTxt_AlertInfo", true)[0].Text);
                    ((Button)box.Controls.Find("skinBtn_OK", true)[0]).PerformClick();
                }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
            Array.ForEach(inis, File.Delete);
            server.Dispose();
        }

        static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 400 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(25);
            }
        }

        /// <summary>The server's state as last saved (it saves after each call).</summary>
        State Saved()
        {
            string path = Path.Combine(server.Dir, "data", "state.json");
            for (int i = 0; i < 100 && !File.Exists(path); i++)
                System.Threading.Thread.Sleep(10);
            return State.Load(path);
        }

        /// <summary>A document made in the root folder as the new-document dialog makes it; null when refused.</summary>
        OpenFileParam NewDoc(string name, string ext)
        {
            using (var form = new NewDoc_Form(ext) { Tag = new CreateFileParam { FileId = server.User(StandIn.MainName).FilesId } })
            {
                form.Show();
                Application.DoEvents();
                form.Controls.Find("skinTxt_name", true)[0].Text = name;
                Control sure = form.Controls.Find("skinBtn_sure", true)[0];
                ((Button)sure).PerformClick();
                Pump(() => form.DialogResult == DialogResult.OK || (sure.Enabled && shown.Length > 0));
                return form.openFileParam;
            }
        }

        [Fact]
        public void New_Word_Excel_and_PowerPoint_documents_are_blank_packages_listed_in_the_folder()
        {
            foreach (string[] kind in new[] { new[] { ".docx", "word/document.xml" }, new[] { ".xlsx", "xl/workbook.xml" }, new[] { ".pptx", "ppt/presentation.xml" } })
            {
                OpenFileParam doc = NewDoc("季度计划", kind[0]);
                Assert.Equal("季度计划" + kind[0], doc.FileName);
                Assert.True(doc.EditAllow);
                FileItem f = Saved().FileById(doc.FileId);
                Assert.Equal(server.User(StandIn.MainName).FilesId, f.ParentId);
                string url = new Client.Biz.FileMessageBiz().Downland(new Client.SendHandler.HelperClass.DownLand_FileMessage { filesid = doc.FileId }).Msg;
                using (var zip = new ZipFile(new MemoryStream(new WebClient().DownloadData(url))))
                    Assert.Subset(zip.Cast<ZipEntry>().Select(e => e.Name).ToHashSet(), new[] { "[Content_Types].xml", "_rels/.rels", kind[1] }.ToHashSet());
            }
        }

        [Fact]
        public void A_taken_name_is_refused_with_the_servers_message_and_the_dialog_stays()
        {
            NewDoc("周报", ".docx");
            Assert.Null(NewDoc("周报.docx", ".docx"));
            Assert.Contains("【周报.docx】已存在", shown.ToString());
            Assert.Single(Saved().Files, f => f.Name == "周报.docx");
        }

        [Fact]
        public void The_office_editor_saves_the_document_to_its_record_and_the_object_store_and_drops_the_copy_on_close()
        {
            OpenFileParam doc = NewDoc("合同", ".docx");
            byte[] edited = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            bool refreshed = false;
            using (var form = new EditForm_Office(doc.FileUrl) { Tag = doc.FileObj, editAllow = doc.EditAllow, putTextHandler = () => refreshed = true })
            {
                form.Show();
                Control save = form.Controls.Find("skinBtn_save", true)[0];
                Pump(() => save.Enabled);
                var editor = (AxDSOFramer.AxFramerControl)form.Controls.Find("axFramerControl_Office", true)[0];
                Assert.Equal(Path.GetExtension(doc.FileName), Path.GetExtension(editor.DocumentFullName));
                File.WriteAllBytes(editor.DocumentFullName, edited);
                File.SetLastWriteTimeUtc(editor.DocumentFullName, DateTime.UtcNow.AddMinutes(1));
                ((Button)save).PerformClick();
                Pump(() => form.IsDisposed || !form.Visible);
            }
            Assert.Contains("文档保存成功", shown.ToString());
            Assert.True(refreshed);
            Pump(() => !Saved().EditSessions.Any());
            State state = Saved();
            Assert.Equal(edited.Length / 1024, state.FileById(doc.FileId).FileSize);
            Assert.Equal(edited, File.ReadAllBytes(Path.Combine(server.Dir, "data", "oss", "ralvoria", state.FileById(doc.FileId).Path)));
            Assert.Empty(state.EditSessions);
            Assert.Empty(Directory.GetFiles(Path.Combine(server.Dir, "data", "edit")));
        }
    }
}
