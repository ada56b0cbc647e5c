/*
 * Tests the main window's file operations: new folder, upload with the duplicate-name dialog,
 * download, transfers, rename, move, copy, delete, row-menu rights and shared files. Each fact
 * hands a static step to Run, which runs it in a child process against the shared
 * StubServerFixture. Start clears earlier files when asked, points the download folder at
 * Work/down, starts a timer that answers dialogs from the static answers queue, and logs in. A
 * step fills that queue before the action that opens the dialogs. It then reaches private handlers
 * and named controls by reflection and polls with Until instead of sleeping. The multi-run facts
 * depend on what earlier runs leave on disk.
 */
using RALVORIA.Client;
using RALVORIA.Client.CustomView.Combox;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Helper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static RALVORIA.Tests.ClientProcess;

namespace RALVORIA.Tests
{
    /// <summary>
    /// The file jobs of the main window: new folder, upload (with the duplicate-name dialog),
    /// download, transfers, rename, move, copy, delete. Each step runs in a child process
    /// (ClientProcess) against the server stand-in, logged in as the main account.
    /// </summary>
    public class FileJobTests : IClassFixture<StubServerFixture>
    {
        readonly StubServerFixture server;

        public FileJobTests(StubServerFixture server)
        {
            this.server = server;
        }

        #region helpers (in the child)

        /// <summary>Folder of the files a step uploads and downloads (the client's download folder).</summary>
        static readonly string Work = Path.Combine(Bin, "filejobs");

        /// <summary>
        /// Answers of the dialogs a step opens, in order: each is tried on the dialog in front until
        /// it is done (gives true). A message box gets OK (Ui); its text goes to Ui.Dialogs.
        /// </summary>
        static readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();

        /// <summary>Logs in (as name), with a timer that answers the dialogs; fresh: no files or history of a former step.</summary>
        static Main Start(bool fresh = true, string name = "13800000000", string password = "abc123456", string parent = null)
        {
            // A fresh start deletes the work folder and the saved transfer records. A non-fresh
            // start keeps both, so Resumed and History can see what the run before them left; the
            // empty array makes the loop do nothing.
            foreach (string dir in fresh ? new[] { Work, Path.Combine(Bin, "TransmissionRecord") } : new string[0])
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            // The download folder is made on every start, fresh or not; CreateDirectory does
            // nothing when the folder exists.
            Directory.CreateDirectory(Path.Combine(Work, "down"));
            // Downloads must land in Work/down, because Same compares files there.
            CfgHelper.AddConfig(new Dictionary<string, string> { { "AppDownloadPath", Path.Combine(Work, "down") } });
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop of whichever dialog is open.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The last one opened is the one whose modal loop runs; an earlier one closes after it.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && (f is MsgBox_Form || f is CopyForm || f is ReName_Form || f is SelectFolder_Form));
                // Message boxes are left to Ui.Answer. An answer that returns false stays at the
                // head and is tried again on the next tick; Target, for example, returns false
                // until its tree has loaded.
                if (dialog != null && !(dialog is MsgBox_Form) && answers.Count > 0 && answers.Peek()(dialog))
                    answers.Dequeue();
            };
            timer.Start();
            // Message boxes are answered from before the login, so any raised while the client
            // starts also get OK.
            Ui.Answer();
            LogIn(name, password, parent);
            return WaitForMain();
        }

        /// <summary>
        /// Find searches child controls recursively, and [0] throws when no control has that name.
        /// Returning true lets Press end an answer lambda.
        /// </summary>
        static bool Press(Form dialog, string button)
        {
            ((Button)dialog.Controls.Find(button, true)[0]).PerformClick();
            return true;
        }

        /// <summary>Quits as the tray menu does (the transfers are saved, the window goes).</summary>
        static void Quit(Main main)
        {
            Get<ToolStripMenuItem>(main, "end_MenuItem").PerformClick();
        }

        static DataGridView Grid(Main main)
        {
            return Get<DataGridView>(main, "skinDgv_main");
        }

        /// <summary>Waits until the list, loaded, no longer shows names.</summary>
        static void Gone(Main main, params string[] names)
        {
            // Waiting for the loading animation to hide keeps a half-loaded or stale list from
            // passing the check.
            Until(() => !Get<Control>(main, "gifBox1").Visible && !Rows(main).Intersect(names).Any(), "the list to lose " + string.Join(", ", names));
        }

        static FilesEntity Row(Main main, string name)
        {
            // Only rows in State ok match, so a row still uploading, or one with no entity in its
            // Tag, never counts as listed.
            return Grid(main).Rows.Cast<DataGridViewRow>().Select(r => (FilesEntity)r.Tag).FirstOrDefault(f => f != null && f.Name == name && f.State == FileState.ok);
        }

        /// <summary>Waits until the list shows names (uploaded, not "上传中").</summary>
        static void Listed(Main main, params string[] names)
        {
            Until(() => !Get<Control>(main, "gifBox1").Visible && names.All(n => Row(main, n) != null), "the list to show " + string.Join(", ", names));
        }

        static string MakeFile(string name, int size)
        {
            // A name may hold subfolders, such as "资料/内/丙.bin"; the folders under Work/up are made
            // as needed.
            string path = Path.Combine(Work, "up", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var bytes = new byte[size];
            // Random content lets a download that returned the wrong file fail the byte comparison
            // in Same.
            new Random().NextBytes(bytes);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>Waits until no upload is queued or running.</summary>
        static void Idle()
        {
            // Both the queued upload parameters and the running uploads must be empty, so a job
            // waiting to start also counts as busy.
            Until(() => Client.Controller.MainThreadEvent.UploadParamList.Count == 0 && Client.Controller.MainThreadEvent.UploadingFileList.Count == 0, "the uploads to end");
        }

        /// <summary>The finished rows of a transfer list.</summary>
        static int Done(Main main, string list)
        {
            // Only TaskList rows whose iscompleted flag is set are counted; rows still running or
            // queued are not.
            return Get<Control>(main, list).Controls.OfType<TaskList>().Count(t => t.GetBaseParamFunc().iscompleted);
        }

        /// <summary>Whether the download folder holds name with the bytes of file.</summary>
        static bool Same(string file, string name)
        {
            // A missing or locked file raises an IOException and gives false, so Until keeps
            // polling while a download is still being written.
            try { return File.ReadAllBytes(file).SequenceEqual(File.ReadAllBytes(Path.Combine(Work, "down", name))); } catch (IOException) { return false; }
        }

        /// <summary>What the upload menu items hand on after their dialogs.</summary>
        static void Upload(Main main, params string[] paths)
        {
            // Calls the private UploadPaths directly, skipping the file dialogs. The array is
            // wrapped in an object[] so that it arrives as the single argument.
            typeof(Main).GetMethod("UploadPaths", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { paths });
        }

        /// <summary>The row menu on a file, as a right click opens it over the row the mouse entered.</summary>
        internal static void Menu(Main main, string name, string item)
        {
            Listed(main, name);
            DataGridView grid = Grid(main);
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => ((FilesEntity)r.Tag).Name == name).Index;
            // The mouse-enter handler enables the menu items that suit the row the pointer is
            // over. The menu is read only after that handler has run.
            typeof(Main).GetMethod("skinDgv_main_CellMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["FileName"].Index, row) });
            // The row's entity goes into the menu's Tag, as the right click puts it there.
            Get<ContextMenuStrip>(main, "skinContextMenuStrip_more").Tag = grid.Rows[row].Tag;
            ToolStripMenuItem menuItem = Get<ToolStripMenuItem>(main, item);
            // PerformClick on a disabled item does nothing, so the assertion makes that case fail
            // with the item and row named.
            Assert.True(menuItem.Enabled, item + " on " + name);
            menuItem.PerformClick();
        }

        static void Open(Main main, string name)
        {
            Listed(main, name);
            // OnCellMouseDoubleClick is protected, so it is invoked by reflection to raise the
            // grid's double-click event in column 2. The row index is the name's position in Rows;
            // Listed has already made sure the name is there.
            typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Grid(main), new object[] { new DataGridViewCellMouseEventArgs(2, Array.IndexOf(Rows(main), name), 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)) });
        }

        internal static void Tick(Main main, params string[] names)
        {
            // Every row is set, not only the named ones, so ticks left from an earlier action are
            // cleared.
            foreach (DataGridViewRow row in Grid(main).Rows)
                row.Cells["FileSel"].Value = names.Contains(((FilesEntity)row.Tag).Name);
        }

        #endregion

        [Fact]
        public void New_folder_is_named_in_the_list_and_a_taken_or_empty_name_is_refused() => Run(server, NewFolder);

        internal static void NewFolder()
        {
            Main main = Start();
            // The first "报告" makes the folder, the second hits a taken name, and " " is blank.
            // Each round waits for the one "报告" row before it goes on.
            foreach (string name in new[] { "报告", "报告", " " })
            {
                Get<ToolStripMenuItem>(main, "toolStripItem_NewFolder").PerformClick();
                DataGridView grid = Grid(main);
                Assert.Equal("新建文件夹", grid.EditingControl.Text);
                grid.EditingControl.Text = name;
                // Enter, as the user ends the name
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Enter });
                Listed(main, "报告");
            }
            Until(() => Ui.Dialogs.Count == 2, "two messages");
            // The messages are sorted by length, so their order of arrival does not matter: the
            // empty-name text has 10 characters and the taken-name text 11.
            Assert.Equal(new[] { "文件夹名称不能为空！", "文件夹【报告】已存在！" }, Ui.Dialogs.OrderBy(b => b.Length));
            Assert.Equal(1, Rows(main).Count(n => n == "报告"));
            Assert.DoesNotContain("新建文件夹", Rows(main));
            Quit(main);
        }

        [Fact]
        public void Uploaded_files_and_folders_download_as_the_same_bytes() => Run(server, UploadDownload);

        internal static void UploadDownload()
        {
            Main main = Start();
            // The first file is 3 MiB plus 7 bytes (3145735), which is not a multiple of 1024. The
            // other two sit in a folder and a subfolder, to test nested uploads.
            string a = MakeFile("甲.bin", 3 * 1024 * 1024 + 7), b = MakeFile("资料/乙.txt", 10), c = MakeFile("资料/内/丙.bin", 200000);
            // One file and one folder holding two files make three finished upload rows, which is
            // what the next line waits for.
            Upload(main, a, Path.Combine(Work, "up", "资料"));
            Until(() => Done(main, "skinPanel_UploadList") == 3, "the uploads in the transfer list");
            Idle();
            Listed(main, "甲.bin", "资料");
            Tick(main, "甲.bin", "资料");
            Get<ToolStripButton>(main, "toolStripBtn_download").PerformClick();
            Until(() => Same(a, "甲.bin") && Same(b, "资料/乙.txt") && Same(c, "资料/内/丙.bin"), "the downloads");
            // Downloaded again, a file keeps the first copy and takes a free name.
            Menu(main, "甲.bin", "down_MenuItem");
            // The second download of 甲.bin must not overwrite the first and lands as 甲(1).bin. It
            // adds one row to the three from the first download, giving four.
            Until(() => Same(a, "甲(1).bin") && Done(main, "skinPanel_DownLoadList") == 4, "the second download");
            Quit(main);
        }

        [Fact]
        public void A_taken_name_asks_CopyForm_whose_choice_skips_or_renames_and_may_hold_for_the_batch() => Run(server, Duplicates);

        /// <summary>Whether a CopyForm offered 替换 (cover).</summary>
        static bool coverOffered;

        /// <summary>CopyForm's answer: a button, and whether it holds for the later conflicts of the batch.</summary>
        static Func<Form, bool> Choose(string button, bool all = false)
        {
            return form =>
            {
                // The flag is OR-ed across every CopyForm answered, so one dialog that enabled 替换
                // is enough to fail the later assertion.
                coverOffered |= Get<Button>(form, "skinBtn_Cover").Enabled;
                // The box is set on every answer, so a false value stops a choice from holding for
                // the rest of the batch.
                Get<CheckBox>(form, "skinChk_SaveHandle").Checked = all;
                return Press(form, button);
            };
        }

        internal static void Duplicates()
        {
            Main main = Start();
            string a = MakeFile("一.txt", 100), b = MakeFile("二.txt", 200);
            Upload(main, a, b);
            Idle();
            Listed(main, "一.txt", "二.txt");
            // The first contents are copied aside before MakeFile writes new 300- and 400-byte
            // contents to the same paths. The re-uploads then clash by name but differ in bytes,
            // and the copies show which content the server kept.
            string firstA = Path.Combine(Work, "一.txt"), firstB = Path.Combine(Work, "二.txt");
            File.Copy(a, firstA);
            File.Copy(b, firstB);
            MakeFile("一.txt", 300);
            MakeFile("二.txt", 400);
            // Rename the first, skip the second.
            answers.Enqueue(Choose("skinBtn_Rename"));
            answers.Enqueue(Choose("skinBtn_skip"));
            Upload(main, a, b);
            // Three finished rows: the two first uploads and the renamed one. The skipped file
            // adds no finished row.
            Until(() => answers.Count == 0 && Done(main, "skinPanel_UploadList") == 3, "the rename");
            Idle();
            Listed(main, "一(1).txt");
            Assert.DoesNotContain("二(1).txt", Rows(main));
            // Rename, for the rest of the batch too: one question.
            answers.Enqueue(Choose("skinBtn_Rename", all: true));
            Upload(main, a, b);
            Idle();
            Listed(main, "一(2).txt", "二(1).txt");
            // The next batch asks again.
            answers.Enqueue(Choose("skinBtn_skip"));
            answers.Enqueue(Choose("skinBtn_skip"));
            Upload(main, a, b);
            Until(() => answers.Count == 0, "the questions of the last batch");
            Tick(main, "一.txt", "二.txt");
            Get<ToolStripButton>(main, "toolStripBtn_download").PerformClick();
            // The skipped uploads left the first contents on the server, so the downloads match
            // the copies saved aside.
            Until(() => Same(firstA, "一.txt") && Same(firstB, "二.txt"), "the downloads of the first uploads");
            Assert.False(coverOffered);
            Assert.Equal(1, Rows(main).Count(n => n == "一.txt"));
            // Only the two files of this last download are in the download list; the run started
            // fresh.
            Until(() => Done(main, "skinPanel_DownLoadList") == 2, "the downloads' rows");
            Quit(main);
        }

        [Fact]
        public void Rename_move_copy_and_delete_from_the_row_menu_and_the_toolbar() => Run(server, Manage);

        /// <summary>SelectFolder_Form's answer: opens the tree down to folder and takes it.</summary>
        static Func<Form, bool> Target(params string[] path)
        {
            return form =>
            {
                TreeView tree = Get<TreeView>(form, "senseTreeView_folder");
                // The tree fills after the dialog opens. Returning false leaves this answer queued
                // until it has nodes.
                if (tree.Nodes.Count == 0)
                    return false;
                // The walk starts at the first root node. An empty path selects that root itself.
                // Single throws unless exactly one child has the name.
                TreeNode node = tree.Nodes[0];
                foreach (string name in path)
                {
                    node.Expand();
                    node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
                }
                tree.SelectedNode = node;
                return Press(form, "skinBtn_save");
            };
        }

        static Func<Form, bool> Rename(string name)
        {
            return form =>
            {
                form.Controls.Find("skinTxt_name", true)[0].Text = name;
                return Press(form, "skinBtn_sure");
            };
        }

        internal static void Manage()
        {
            Main main = Start();
            // Four files: one to rename, one whose name the rename then tries to take, one to
            // delete from the row menu, and one to delete from the toolbar.
            string[] files = { MakeFile("合同草稿.docx", 1000), MakeFile("附件.zip", 2000), MakeFile("说明.txt", 10), MakeFile("旧.txt", 10) };
            Upload(main, files);
            Listed(main, "合同草稿.docx", "附件.zip", "说明.txt", "旧.txt");
            // Rename, then to a name the folder holds already.
            answers.Enqueue(Rename("合同.docx"));
            Menu(main, "合同草稿.docx", "rename_MenuItem");
            Listed(main, "合同.docx");
            answers.Enqueue(Rename("附件.zip"));
            // The cancel waits until the taken-name message has been counted; until then it
            // returns false and stays at the head of the queue.
            answers.Enqueue(form => Ui.Dialogs.Count == 1 && Press(form, "skinBtn_cancel"));
            Menu(main, "合同.docx", "rename_MenuItem");
            // Move one into 项目资料/2026年; a folder into its own child is refused.
            answers.Enqueue(Target("项目资料", "2026年"));
            Menu(main, "合同.docx", "move_MenuItem");
            Gone(main, "合同.docx");
            Listed(main, "附件.zip", "项目资料");
            Tick(main, "附件.zip", "项目资料");
            // The ticked set holds 项目资料 itself, so this target is inside a folder being moved.
            answers.Enqueue(Target("项目资料", "2026年", "合同"));
            // The answer waits for the second message and for the cancel button to be enabled
            // before it closes the folder dialog.
            answers.Enqueue(form => Ui.Dialogs.Count == 2 && form.Controls.Find("skinBtn_cancel", true)[0].Enabled && Press(form, "skinBtn_cancel"));
            Get<ToolStripButton>(main, "toolStripBtn_move").PerformClick();
            // Copy one into 项目资料/2026年/合同.
            Listed(main, "附件.zip");
            Tick(main, "附件.zip");
            answers.Enqueue(Target("项目资料", "2026年", "合同"));
            Get<ToolStripButton>(main, "toolStripBtn_copy").PerformClick();
            string msg;
            // The name search finds two entries once the copy exists: the original 附件.zip and its
            // copy in 合同.
            Until(() => new Client.Biz.FileMessageBiz().GetSchearLogList("附件", out msg).Msg.Count == 2, "the copy");
            // Delete one from the row menu, two from the toolbar.
            Menu(main, "说明.txt", "delete_MenuItem");
            Gone(main, "说明.txt");
            Listed(main, "旧.txt", "项目资料");
            Tick(main, "旧.txt", "项目资料");
            Get<ToolStripButton>(main, "toolStripBtn_delete").PerformClick();
            Gone(main, "旧.txt", "项目资料");
            // All messages of the step, in order: the taken name, the refused move, and one delete
            // confirmation each for the row-menu delete and the toolbar delete.
            Assert.Equal(new[] { "该名称已存在", "不能移动或复制到自身或其子文件夹中", "确认删除?", "确认删除?" }, Ui.Dialogs);
            // One match is left because deleting 项目资料 also took the copy inside it, while the
            // original stays in the root.
            Assert.Single(new Client.Biz.FileMessageBiz().GetSchearLogList("附件", out msg).Msg);
            Quit(main);
        }

        [Fact]
        public void Transfers_cancel_resume_at_the_next_start_and_keep_a_clearable_history()
        {
            // The three runs share the files left on disk: the first queues and quits, the second
            // resumes, the third clears the history.
            Run(server, QueueCancelAndQuit);
            Run(server, Resumed, fresh: false);
            Run(server, History, fresh: false);
            // After the clear, the single saved record file holds an empty JSON array.
            Assert.Equal("[]", File.ReadAllText(Directory.GetFiles(Path.Combine(Bin, "TransmissionRecord")).Single()));
        }

        static TaskList TransferRow(Main main, string name)
        {
            return Get<Control>(main, "skinPanel_UploadList").Controls.OfType<TaskList>().SingleOrDefault(t => t.GetBaseParamFunc().showname == name);
        }

        internal static void QueueCancelAndQuit()
        {
            Main main = Start();
            // Registered, not yet moved: the timer that starts the transfers waits.
            Get<Timer>(main, "timer").Enabled = false;
            Upload(main, MakeFile("待传.bin", 5000), MakeFile("取消.bin", 5000));
            Until(() => TransferRow(main, "待传.bin") != null && TransferRow(main, "取消.bin") != null, "the queued rows");
            // The filedel control on the row cancels the transfer after the confirmation, which
            // Ui.Answer accepts.
            Click(Get<Control>(TransferRow(main, "取消.bin"), "filedel"));
            Until(() => TransferRow(main, "取消.bin") == null, "the cancel");
            Assert.Equal(new[] { "是否删除上传任务?" }, Ui.Dialogs);
            // Cancelling also takes the pending placeholder off the file list.
            Gone(main, "取消.bin");
            // Quitting with a transfer left asks, and saves it for the next start.
            Quit(main);
            // Only the last message is checked: the question asked because a transfer is still
            // open on quit.
            Assert.Equal("有上传或下载任务正在进行中，是否继续退出?", Ui.Dialogs.Last());
        }

        internal static void Resumed()
        {
            Main main = Start(fresh: false);
            // Row matches only rows in State ok, so this wait passes once the saved upload has
            // finished after the restart.
            Listed(main, "待传.bin");
            Idle();
            Until(() => TransferRow(main, "待传.bin") != null && TransferRow(main, "待传.bin").GetBaseParamFunc().iscompleted, "the resumed upload");
            Assert.DoesNotContain("取消.bin", Rows(main));
            Tick(main, "待传.bin");
            Get<ToolStripButton>(main, "toolStripBtn_download").PerformClick();
            // The download is compared with the source still in Work/up, which the non-fresh start
            // did not delete.
            Until(() => Same(Path.Combine(Work, "up", "待传.bin"), "待传.bin") && Done(main, "skinPanel_DownLoadList") == 1, "the download");
            Quit(main);
        }

        internal static void History()
        {
            Main main = Start(fresh: false);
            // The history holds the one upload and the one download finished by the run before.
            Until(() => Done(main, "skinPanel_UploadList") == 1 && Done(main, "skinPanel_DownLoadList") == 1, "the history");
            Click(Get<Control>(main, "skinLbl_clear"));
            Assert.Empty(Get<Control>(main, "skinPanel_UploadList").Controls.OfType<TaskList>());
            Assert.Empty(Get<Control>(main, "skinPanel_DownLoadList").Controls.OfType<TaskList>());
            Quit(main);
        }

        [Fact]
        public void The_row_menu_offers_what_the_row_allows() => Run(server, Rights);

        /// <summary>The row menu's items a row enables when the mouse enters it.</summary>
        static string[] Offered(Main main, string name)
        {
            // Rows is checked directly instead of Listed, so a row still uploading, whose name has
            // a suffix, can be found.
            Until(() => !Get<Control>(main, "gifBox1").Visible && Rows(main).Contains(name), "the row " + name);
            DataGridView grid = Grid(main);
            int row = Array.IndexOf(Rows(main), name);
            typeof(Main).GetMethod("skinDgv_main_CellMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { grid, new DataGridViewCellEventArgs(2, row) });
            // The enabled items are returned in menu order with the _MenuItem suffix removed, so
            // the lists asserted below follow that order.
            return Get<ContextMenuStrip>(main, "skinContextMenuStrip_more").Items.OfType<ToolStripMenuItem>().Where(i => i.Enabled).Select(i => i.Name.Replace("_MenuItem", "")).ToArray();
        }

        internal static void Rights()
        {
            Main main = Start();
            MakeFile("分类/说明.txt", 10);
            Upload(main, MakeFile("清单.xlsx", 100), Path.Combine(Work, "up", "分类"));
            Listed(main, "清单.xlsx", "分类");
            Assert.Equal(new[] { "open", "down", "move", "rename", "share", "favorites", "delete" }, Offered(main, "清单.xlsx"));
            // A folder gets the same items as a file except open and favorites.
            Assert.Equal(new[] { "down", "move", "rename", "share", "delete" }, Offered(main, "分类"));
            // The company's folders at the top: no rename or share, no download or delete icon.
            Assert.Empty(Offered(main, "备份文件").Intersect(new[] { "rename", "share" }));
            DataGridViewRow backup = Grid(main).Rows[Array.IndexOf(Rows(main), "备份文件")];
            // The delete and download cells keep a bool in their Tag; both must be false for this
            // folder.
            Assert.False((bool)backup.Cells["Delete"].Tag || (bool)backup.Cells["DownLoad"].Tag);
            // A file still uploading can only go.
            Get<Timer>(main, "timer").Enabled = false;
            Upload(main, MakeFile("大文件.bin", 100));
            Until(() => TransferRow(main, "大文件.bin") != null, "the queued upload");
            Get<ToolStripButton>(main, "toolStripBtn_ref").PerformClick();
            Assert.Equal(new[] { "delete" }, Offered(main, "大文件.bin 上传中…"));
            // The timer is turned back on and the upload allowed to finish, so the quit does not
            // meet an open transfer.
            Get<Timer>(main, "timer").Enabled = true;
            Idle();
            Quit(main);
        }

        [Fact]
        public void A_file_shared_with_me_is_copied_into_my_space_and_taken_off_the_list()
        {
            Run(server, ShareWithZhangsan);
            Run(server, CopyAndRemoveShared);
        }

        internal static void ShareWithZhangsan()
        {
            Main main = Start();
            Upload(main, MakeFile("周报.xlsx", 3000));
            Listed(main, "周报.xlsx");
            FilesEntity file = Row(main, "周报.xlsx");
            string msg;
            // The other account's Id is taken from the list of users a file can be shared with;
            // Single fails unless exactly one nickname matches.
            string zhangsan = new Client.Biz.ShareBiz().GetShareUserList(new Client.Model.ShareUserParam(), out msg).Msg.Single(u => u.NickName == "张三").Id;
            Assert.Equal(1, new Client.Biz.ShareBiz().GenerateShareFile(new Client.Model.ShareFileParam { SharedUserId = file.UserId, ShareName = file.Name, UserIds = new List<string> { zhangsan },
                DetailsEntity = new List<SharedFoldersDetailsEntity> { new SharedFoldersDetailsEntity { FolderId = file.Id, FoldersUserId = file.UserId } } }, out msg).Result);
            Quit(main);
        }

        internal static void CopyAndRemoveShared()
        {
            // The second account logs in under the main account given as parent.
            Main main = Start(name: "zhangsan", password: "zs123456", parent: "13800000000");
            // Double-clicking the shared folder lists what other users shared with this account.
            Open(main, "他人分享");
            Assert.Equal(new[] { "down", "copy", "share", "delete" }, Offered(main, "周报.xlsx"));
            // An empty path selects the tree's root, so the copy goes to the top of this account's
            // own space.
            answers.Enqueue(Target());
            Menu(main, "周报.xlsx", "copy_MenuItem");
            // Deleting from the shared list only takes the entry off this list; the copy made just
            // before stays.
            Menu(main, "周报.xlsx", "delete_MenuItem");
            Gone(main, "周报.xlsx");
            // The first picture in the path bar goes back, where the copy must be listed as this
            // account's own file.
            Click(Get<Control>(main, "skinPanel_path").Controls.OfType<PictureBox>().First());
            Listed(main, "周报.xlsx");
            // open is left out of the comparison, because it may or may not be offered; the other
            // items must match exactly.
            Assert.Equal(new[] { "down", "move", "rename", "share", "favorites", "delete" }, Offered(main, "周报.xlsx").Where(i => i != "open"));
            Quit(main);
        }

        [Fact]
        public void A_failed_download_reports_its_error_and_leaves_no_part_file()
        {
            // A unique temporary path keeps runs from meeting an old file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            var calls = new List<Tuple<double, string>>();
            // Every request gets a 404 with an empty body, so the download fails as soon as it
            // asks.
            using (var store = new LocalHttp((req, body) => Tuple.Create(404, "")))
            {
                // The entry is added first; the last assertion checks that the failed download
                // removed it.
                Client.Tools.DownloadFile.DownloadList.Add("F1_" + file);
                Client.Tools.DownloadFile.Download("F1", file, store.Url + "oss/ralvoria/gone.bin", (percent, speed, msg) => calls.Add(Tuple.Create(percent, msg)));
            }
            // The progress callback is called exactly once, with percent 1.0 and the error
            // message, and not with partial progress.
            Assert.Equal(new[] { Tuple.Create(1.0, "下载文件出错，文件不存在") }, calls);
            Assert.False(File.Exists(file));
            Assert.DoesNotContain("F1_" + file, Client.Tools.DownloadFile.DownloadList);
        }
    }
}
