/*
 * Tests online documents in two ways. OnlineEditTests runs in the test process: each test starts
 * its own server, signs the main account in and clears recorded dialogs. NewDoc drives the
 * new-document dialog directly, and a MainThreadEvent asks for edit addresses while a handler on
 * SendHandlerMain records what is sent. OnlineEditJobTests runs its step in a child process
 * through Run. A timer answers the name dialog and the editor, writes edited bytes and saves; the
 * saved file is then checked in the list and by download. Opening from the toolbar and the row
 * menu is also checked, and so is the editor's copy being dropped on the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using RALVORIA.Client;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.StubServer;
using Xunit;
using static RALVORIA.Tests.ClientProcess;

namespace RALVORIA.Tests
{
    /// <summary>New documents and online editing against the server stand-in.</summary>
    [Collection("SysSet.ini")]
    public class OnlineEditTests : IDisposable
    {
        /// <summary>
        /// A new server per test instance keeps files from one test out of the next.
        /// </summary>
        readonly StandIn server = new StandIn();

        public OnlineEditTests()
        {
            server.Start().SignIn(StandIn.MainName);
            // Dialogs are cleared so each test sees only the messages it caused.
            Ui.Dialogs.Clear();
            Ui.Answer();
        }

        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>A document made in the root folder as the new-document dialog makes it; null when refused.</summary>
        OpenFileParam NewDoc(string name, string ext)
        {
            // The Tag gives the dialog the parent folder: the main account's root folder.
            using (var form = new NewDoc_Form(ext) { Tag = new CreateFileParam { FileId = server.User(StandIn.MainName).FilesId } })
            {
                form.Show();
                // DoEvents lets the shown form finish loading before its controls are used.
                Application.DoEvents();
                form.Controls.Find("skinTxt_name", true)[0].Text = name;
                Control sure = form.Controls.Find("skinBtn_sure", true)[0];
                ((Button)sure).PerformClick();
                // Success closes with OK. A refusal shows a message and enables the sure button
                // again, so both cases end the wait.
                Ui.WaitFor(() => form.DialogResult == DialogResult.OK || (sure.Enabled && Ui.Dialogs.Count > 0));
                // openFileParam stays null when the name is refused.
                return form.openFileParam;
            }
        }

        [Fact]
        public void A_taken_name_is_refused_with_the_servers_message_and_the_dialog_stays()
        {
            NewDoc("周报", ".docx");
            // Giving the extension in the name still clashes with the document just made, so the
            // dialog stays open and nothing is returned.
            Assert.Null(NewDoc("周报.docx", ".docx"));
            Assert.Contains(Ui.Dialogs, b => b.Contains("【周报.docx】已存在"));
            // The server still holds a single 周报.docx.
            Assert.Single(server.Saved.Files, f => f.Name == "周报.docx");
        }

        [Fact]
        public void A_document_opened_online_gets_the_page_of_its_file_and_one_the_server_refuses_gets_its_message()
        {
            OpenFileParam doc = NewDoc("方案", ".docx");
            var sent = new List<object[]>();
            MainHandler record = (data, msg) => sent.Add(new[] { data, msg });
            SendHandlerMain.eventSend += record;
            try
            {
                // as the file list's double-click (Main.OfficeDoc_MouseDoubleClick) hands it on
                var events = new MainThreadEvent(null);
                events.GetOnlineEditUrl(new OpenFileParam { FileId = doc.FileId, FileName = doc.FileName, FileObj = doc.FileObj, EditAllow = true });
                var opened = (OpenFileParam)sent.Single(m => (FromEnum)m[1] == FromEnum.OnlineEdit_OpenDoc)[0];
                // The edit address is fetched, and the page must name the file and show it as
                // editable.
                string page = new WebClient { Encoding = Encoding.UTF8 }.DownloadString(opened.EditInfo.editurl);
                Assert.Contains("方案.docx", page);
                Assert.Contains("可编辑", page);

                // With the file deleted, the same request must produce an error message event
                // instead of an open event.
                new FileMessageBiz().Delete_File(new List<string> { doc.FileId });
                events.GetOnlineEditUrl(new OpenFileParam { FileId = doc.FileId });
                Assert.Equal("文档不存在", sent.Single(m => (FromEnum)m[1] == FromEnum.OnlineEdit_ErrMsg)[0]);
            }
            finally
            {
                // The handler is taken off the static event even when an assertion fails, so it
                // cannot record events from later tests.
                SendHandlerMain.eventSend -= record;
            }
        }
    }

    /// <summary>
    /// New documents from the main window's menu, in the client's own process (ClientProcess): the
    /// editor calls System.Web's HttpUtility, after which Mono's ConfigurationManager no longer reads
    /// the test host's appSettings.
    /// </summary>
    public class OnlineEditJobTests : IClassFixture<StubServerFixture>
    {
        readonly StubServerFixture server;

        public OnlineEditJobTests(StubServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void A_new_Word_document_opens_in_the_editor_is_saved_to_the_drive_listed_and_opened_online() => Run(server, NewWordDocument);

        internal static void NewWordDocument()
        {
            LogIn("13800000000", "abc123456");
            Main main = WaitForMain();
            // 5000 bytes of 0 to 255 repeating: a known, non-empty edit to compare after download.
            byte[] edited = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            bool saved = false;
            var answer = new Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    if (form is NewDoc_Form && Get<Control>(form, "skinBtn_sure").Enabled)
                    {
                        Get<Control>(form, "skinTxt_name").Text = "周报";
                        Get<Button>(form, "skinBtn_sure").PerformClick();
                    }
                    else if (form is EditForm_Office && Get<Control>(form, "skinBtn_save").Enabled && !saved)
                    {
                        // the user edits the document the editor opened, then saves
                        string local = Get<AxDSOFramer.AxFramerControl>(form, "axFramerControl_Office").DocumentFullName;
                        File.WriteAllBytes(local, edited);
                        // The write time is moved a minute ahead so the file is seen as changed
                        // since it was opened.
                        File.SetLastWriteTimeUtc(local, DateTime.UtcNow.AddMinutes(1));
                        // The flag makes the save happen only once, even if the editor's button is
                        // enabled again on later ticks.
                        saved = true;
                        Get<Button>(form, "skinBtn_save").PerformClick();
                    }
            };
            answer.Start();
            Ui.Answer();
            Get<ToolStripMenuItem>(main, "toolStripItem_NewWord").PerformClick();
            // The timer stops after the click so it answers no later dialog.
            answer.Stop();
            Assert.Equal(new[] { "文档保存成功" }, Ui.Dialogs);
            DataGridView grid = Get<DataGridView>(main, "skinDgv_main");
            Func<FilesEntity> listed = () => grid.Rows.Cast<DataGridViewRow>().Select(r => (FilesEntity)r.Tag).SingleOrDefault(f => f.Name == "周报.docx");
            // FileSize is in whole KiB: 5000 / 1024 = 4 in integer division.
            Until(() => listed() != null && listed().FileSize == edited.Length / 1024, "the new document in the list with its saved size");
            FilesEntity doc = listed();
            string url = new FileMessageBiz().Downland(new DownLand_FileMessage { filesid = doc.Id }).Msg;
            // The URL from Downland gives back exactly the edited bytes.
            Assert.Equal(edited, new WebClient().DownloadData(url));

            // 打开 in the toolbar (nothing ticked, then the ticked document) and in the row menu, as a double click opens it
            var opened = new List<string>();
            SendHandlerMain.eventSend += (data, msg) => { if ((FromEnum)msg == FromEnum.OnlineEdit_OpenDoc) lock (opened) opened.Add(((OpenFileParam)data).FileId); };
            ToolStripButton open = Get<ToolStripButton>(main, "toolStripBtn_open");
            // With nothing ticked, the toolbar button only shows a message.
            open.PerformClick();
            Assert.Contains("请先选择需要打开的文件！", Ui.Dialogs);
            FileJobTests.Tick(main, doc.Name);
            open.PerformClick();
            Until(() => opened.Count == 1, "the document's edit address from the toolbar");
            FileJobTests.Menu(main, doc.Name, "open_MenuItem");
            Until(() => opened.Count == 2, "the document's edit address from the row menu");
            // Both opens, from the toolbar and from the row menu, must concern the saved document.
            Assert.All(opened, id => Assert.Equal(doc.Id, id));
            // closed, the editor has the server drop the copy it opened
            Until(() => !Directory.EnumerateFileSystemEntries(Path.Combine(Data, "edit")).Any(), "the editor's copy dropped on the server");
        }
    }
}
