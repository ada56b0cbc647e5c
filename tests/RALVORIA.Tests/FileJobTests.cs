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

        /// <summary>Answers of the dialogs a step opens, one each, in order (a message box gets OK); the texts of the message boxes.</summary>
        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        static readonly List<string> boxes = new List<string>();

        /// <summary>Logs in, with a timer that answers the dialogs.</summary>
        static Main Start()
        {
            if (Directory.Exists(Work))
                Directory.Delete(Work, true);
            Directory.CreateDirectory(Path.Combine(Work, "down"));
            CfgHelper.AddConfig(new Dictionary<string, string> { { "AppDownloadPath", Path.Combine(Work, "down") } });
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The last one opened is the one whose modal loop runs; an earlier one closes after it.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f is MsgBox_Form || f is CopyForm || f is ReName_Form || f is SelectFolder_Form)).Reverse().Take(1).Where(answered.Add).ToList())
                {
                    if (dialog is MsgBox_Form)
                    {
                        boxes.Add(dialog.Controls.Find("richTxt_AlertInfo", true)[0].Text);
                        Click(dialog.Controls.Find("skinBtn_OK", true)[0]);
                    }
                    else
                        answers.Dequeue()(dialog);
                }
            };
            timer.Start();
            LogIn("13800000000", "abc123456");
            return WaitForMain();
        }

        static void Press(Form dialog, string button)
        {
            ((Button)dialog.Controls.Find(button, true)[0]).PerformClick();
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

        static FilesEntity Row(Main main, string name)
        {
            return Grid(main).Rows.Cast<DataGridViewRow>().Select(r => (FilesEntity)r.Tag).FirstOrDefault(f => f != null && f.Name == name && f.State == FileState.ok);
        }

        /// <summary>Waits until the list shows names (uploaded, not "上传中").</summary>
        static void Listed(Main main, params string[] names)
        {
            Until(() => names.All(n => Row(main, n) != null), "the list to show " + string.Join(", ", names));
        }

        static string MakeFile(string name, int size)
        {
            string path = Path.Combine(Work, "up", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var bytes = new byte[size];
            new Random().NextBytes(bytes);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>The finished rows of a transfer list.</summary>
        static int Done(Main main, string list)
        {
            return Get<Control>(main, list).Controls.OfType<TaskList>().Count(t => t.GetBaseParamFunc().iscompleted);
        }

        /// <summary>Whether the download folder holds name with the bytes of file.</summary>
        static bool Same(string file, string name)
        {
            try { return File.ReadAllBytes(file).SequenceEqual(File.ReadAllBytes(Path.Combine(Work, "down", name))); } catch (IOException) { return false; }
        }

        /// <summary>What the upload menu items hand on after their dialogs.</summary>
        static void Upload(Main main, params string[] paths)
        {
            typeof(Main).GetMethod("UploadPaths", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { paths });
        }

        /// <summary>The row menu on a file, as its More cell or a right click opens it.</summary>
        static void Menu(Main main, string name, string item)
        {
            Get<ContextMenuStrip>(main, "skinContextMenuStrip_more").Tag = Row(main, name);
            Get<ToolStripMenuItem>(main, item).PerformClick();
        }

        static void Tick(Main main, params string[] names)
        {
            foreach (DataGridViewRow row in Grid(main).Rows)
                row.Cells["FileSel"].Value = names.Contains(((FilesEntity)row.Tag).Name);
        }

        #endregion

        [Fact]
        public void New_folder_is_named_in_the_list_and_a_taken_or_empty_name_is_refused() => Run(server, NewFolder);

        internal static void NewFolder()
        {
            Main main = Start();
            foreach (string name in new[] { "报告", "报告", " " })
            {
                Get<ToolStripMenuItem>(main, "toolStripItem_NewFolder").PerformClick();
                DataGridView grid = Grid(main);
                Assert.Equal("新建文件夹", grid.EditingControl.Text);
                grid.EditingControl.Text = name;
                grid.EndEdit();
                Listed(main, "报告");
            }
            Until(() => boxes.Count == 2, "two messages");
            Assert.Equal(new[] { "文件夹名称不能为空！", "文件夹【报告】已存在！" }, boxes.OrderBy(b => b.Length));
            Assert.Equal(1, Rows(main).Count(n => n == "报告"));
            Assert.DoesNotContain("新建文件夹", Rows(main));
            Quit(main);
        }

        [Fact]
        public void Uploaded_files_and_folders_download_as_the_same_bytes() => Run(server, UploadDownload);

        internal static void UploadDownload()
        {
            Main main = Start();
            string a = MakeFile("甲.bin", 3 * 1024 * 1024 + 7), b = MakeFile("资料/乙.txt", 10), c = MakeFile("资料/内/丙.bin", 200000);
            Upload(main, a, Path.Combine(Work, "up", "资料"));
            Until(() => Done(main, "skinPanel_UploadList") == 3, "the uploads in the transfer list");
            Listed(main, "甲.bin", "资料");
            Tick(main, "甲.bin", "资料");
            Get<ToolStripButton>(main, "toolStripBtn_download").PerformClick();
            Until(() => Same(a, "甲.bin") && Same(b, "资料/乙.txt") && Same(c, "资料/内/丙.bin"), "the downloads");
            // Downloaded again, a file keeps the first copy and takes a free name.
            Menu(main, "甲.bin", "down_MenuItem");
            Until(() => Same(a, "甲(1).bin") && Done(main, "skinPanel_DownLoadList") == 4, "the second download");
            Quit(main);
        }
    }
}
