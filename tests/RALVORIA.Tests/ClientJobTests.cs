/*
 * Drives the client's own code through its start, the account and sub-account logins, automatic
 * login, folder browsing, search, the tray and sign-out. Each [Fact] hands an internal static
 * method to Run together with the shared StubServerFixture. The helpers LogIn, WaitForMain, Rows,
 * PathBar, Get, Until and Click come from the static import of ClientProcess. Where no public
 * entry exists, the code reaches protected or non-public members by reflection: Program.Main,
 * OnCellMouseDoubleClick and Control.OnClick. The remember-password test runs two processes in
 * turn with fresh: false, so the second sees what the first saved. The sign-out test looks for a
 * new client process and then reads the saved config and ini.
 */
using RALVORIA.Client;
using RALVORIA.Client.Biz;
using CCWin.SkinControl;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using RALVORIA.Common.FileTools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static RALVORIA.Tests.ClientProcess;

namespace RALVORIA.Tests
{
    /// <summary>
    /// The jobs of the client's start: log in, browse, search, tray, sign out, quit. Each step runs
    /// in a child process (ClientProcess) against the server stand-in.
    /// </summary>
    public class ClientJobTests : IClassFixture<StubServerFixture>
    {
        /// <summary>
        /// One fixture instance is shared by every test in the class through IClassFixture.
        /// </summary>
        readonly StubServerFixture server;

        public ClientJobTests(StubServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void The_program_starts_at_the_login_form_with_the_server_page_addresses() => Run(server, Start);

        internal static void Start()
        {
            // Main blocks in its message loop; this timer checks every 100 ms and calls
            // Application.Exit once a Login form is visible, so Main returns and the asserts run.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.OfType<Login>().Any(f => f.Visible))
                    Application.Exit();
            };
            timer.Start();
            // Starting from "/" lets the last assert show that Main moves the working directory to
            // the executable's folder.
            Environment.CurrentDirectory = "/";
            // Main is static and non-public, so it is found by reflection; it is passed the single
            // argument "-s".
            typeof(Login).Assembly.GetType("RALVORIA.Client.Program").GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                .Invoke(null, new object[] { new[] { "-s" } });
            string host = Server.HostUrl;
            string msg, wxqr = new AccountBiz().RalvoriaConfig(out msg).Msg.WxqrHostUrl;
            // Each page address is HostUrl plus a fixed path, for example HostUrl + "PayPage" for
            // the agent page. The scan address comes from the server's config answer, and
            // TestVersion is "false".
            Assert.Equal(new[] { host + "PayPage", host + "SharePage/Index", host + "InvitePage/Index", wxqr, "false" },
                new[] { Server.AgentHostUrl, Server.ShareHostUrl, Server.OpenHostUrl, Server.WxqrHostUrl, Server.TestVersion });
            Assert.Equal(Application.StartupPath, Environment.CurrentDirectory);
        }

        [Fact]
        public void Account_login_opens_the_main_window_with_the_root_and_the_quota() => Run(server, AccountLogin);

        internal static void AccountLogin()
        {
            LogIn("13800000000", "abc123456");
            Main main = WaitForMain();
            // Ordinal sorting makes the check independent of the grid's row order.
            Assert.Equal(new[] { "他人分享", "内部共享", "备份.zip", "备份文件", "项目资料" }, Rows(main).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal(new[] { "全部文件" }, PathBar(main));
            Assert.Equal("1G/10G", Get<Control>(main, "skinlbl_Size").Text);
            Assert.Equal(10, Get<ProgressBar>(main, "skinProgressBar_size").Value);
            Assert.Equal("演示企业", Get<Control>(main, "skinLbl_info").Text);
        }

        [Fact]
        public void Sub_account_login_opens_the_main_window() => Run(server, SubAccountLogin);

        internal static void SubAccountLogin()
        {
            // A sub-account logs in with its own name and password plus the parent account's name.
            LogIn("zhangsan", "zs123456", parent: "13800000000");
            Main main = WaitForMain();
            Assert.Equal("张三", Get<Control>(main, "skinLbl_info").Text);
            Assert.Contains("他人分享", Rows(main));
        }

        [Fact]
        public void A_wrong_password_shows_its_message_and_no_main_window() => Run(server, WrongPassword);

        internal static void WrongPassword()
        {
            Login login = LogIn("13800000000", "wrong");
            Control warning = Get<Control>(login, "skinLbl_zWaring");
            // The text names what was awaited if the wait fails.
            Until(() => warning.Visible, "the warning");
            Assert.Equal("用户名或密码错误", warning.Text);
            // The login button is enabled again, so the user can retry.
            Assert.True(Get<Button>(login, "btnLogin_z").Enabled);
            Assert.Null(MainForm());
        }

        [Fact]
        public void A_remembered_password_logs_in_by_itself_on_the_next_start()
        {
            // Both runs must pass; the second depends on settings the first one leaves behind.
            Run(server, RememberAndTurnOnAutoLogin);
            Run(server, NextStart, fresh: false);
        }

        internal static void RememberAndTurnOnAutoLogin()
        {
            LogIn("13800000000", "abc123456", remember: true);
            // Waiting for the main window ensures the login finished and its settings were
            // written.
            WaitForMain();
            // what 基本设置 does for 启动后自动登录
            CfgHelper.AddConfig(new Dictionary<string, string> { { "AppLogin", "true" } });
        }

        internal static void NextStart()
        {
            // Only the login form is shown here with no LogIn call; the main window then opens
            // from the saved name and password alone.
            Login login = ShowLogin();
            Assert.Equal("13800000000", Get<Control>(login, "skinTxt_zName").Text);
            Assert.True(Get<CheckBox>(login, "skinChk_zSavePwd").Checked);
            WaitForMain();
        }

        [Fact]
        public void Folders_open_by_double_click_path_bar_home_back_forward_and_refresh() => Run(server, Browse);

        internal static void Browse()
        {
            LogIn("13800000000", "abc123456");
            Main main = WaitForMain();
            DataGridView grid = Get<DataGridView>(main, "skinDgv_main");
            // OnCellMouseDoubleClick is protected, so it is invoked by reflection. The event is on
            // column 2 at point (5,5) with a left-button double click, for the given row.
            Action<DataGridView, int> doubleClick = (list, row) =>
                typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(list, new object[] { new DataGridViewCellMouseEventArgs(2, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)) });
            // Array.IndexOf gives -1 for a name not shown, so open must only be used once the row
            // is listed.
            Action<string> open = name => doubleClick(grid, Array.IndexOf(Rows(main), name));
            Action<string[], string> shows = (rows, what) => Until(() => Rows(main).SequenceEqual(rows), what);
            ToolStripButton back = Get<ToolStripButton>(main, "toolStripBtn_back"), forward = Get<ToolStripButton>(main, "toolStripBtn_forward");
            Assert.False(back.Enabled);
            // 我的收藏 open with 备份.zip in it, then the close icon: Mono makes the window anew, and its rows
            // still carry their files while each click counts once.
            Ui.Answer();
            FileJobTests.Menu(main, "备份.zip", "favorites_MenuItem");
            Until(() => Ui.Dialogs.Contains("收藏成功"), "the favourite added");
            TabControl tabs = Get<TabControl>(main, "skinTabControl_menu");
            tabs.SelectedTab = Get<TabPage>(main, "skinTabPage_favorites");
            Click(tabs);
            DataGridView favorites = Get<DataGridView>(main, "skinDgv_favorites");
            Until(() => favorites.Rows.Count == 1, "the favourites list");
            Click(Get<Control>(main, "skinPicBox_close"));
            Until(() => !main.ShowInTaskbar && favorites.Rows.Count == 1 && favorites.Rows[0].Tag != null && grid.Rows.Cast<DataGridViewRow>().All(r => r.Tag != null), "the lists read again");
            // A zip in the favourites list cannot be opened for editing, and the dialog says so.
            doubleClick(favorites, 0);
            Assert.Equal("不支持此类型文档进行编辑", Ui.Dialogs.Last());
            tabs.SelectedTab = Get<TabPage>(main, "skinTabPage_main");
            Click(tabs);
            int zip = Array.IndexOf(Rows(main), "备份.zip");
            // Clicking the FileSel cell ticks the check box of the zip's row.
            ShareJobTests.Cell(grid, "CellClick", zip, "FileSel");
            Assert.True(Convert.ToBoolean(grid.Rows[zip].Cells["FileSel"].Value));

            open("项目资料");
            shows(new[] { "2026年" }, "项目资料");
            open("2026年");
            shows(new[] { "合同" }, "2026年");
            Assert.Equal(new[] { "全部文件", "项目资料", "2026年" }, PathBar(main));
            // A path bar label jumps to that folder as a new history step, so back below returns
            // to 2026年 rather than leaving 项目资料.
            Click(Get<Control>(main, "skinPanel_path").Controls.OfType<Label>().Single(l => l.Text == "项目资料"));
            shows(new[] { "2026年" }, "项目资料 from the path bar");
            Assert.Equal(new[] { "全部文件", "项目资料" }, PathBar(main));
            back.PerformClick();
            shows(new[] { "合同" }, "back to 2026年");
            forward.PerformClick();
            shows(new[] { "2026年" }, "forward to 项目资料");
            // After stepping forward to the newest step, there is nothing further ahead.
            Assert.False(forward.Enabled);
            // The first picture in the path panel is the home button leading to 全部文件.
            Click(Get<Control>(main, "skinPanel_path").Controls.OfType<PictureBox>().First());
            Until(() => Rows(main).Contains("项目资料"), "home");
            Assert.Equal(new[] { "全部文件" }, PathBar(main));

            string error;
            // The folder is added on the server directly, so it appears only after the refresh
            // button reloads the list.
            new FileMessageBiz().Add_FolderListview(new Add_FolderListview_Param { filesid = FileTools.ReadSysSetIniString("FilesId"), foldername = "新文件夹", parentuserid = Uuid.Empty.ToString() }, out error);
            Get<ToolStripButton>(main, "toolStripBtn_ref").PerformClick();
            Until(() => Rows(main).Contains("新文件夹"), "the refreshed list");
        }

        [Fact]
        public void Search_by_name_lists_the_matches() => Run(server, Search);

        internal static void Search()
        {
            LogIn("13800000000", "abc123456");
            Main main = WaitForMain();
            Get<Control>(main, "skinTxtBox_Search").Text = "2026";
            Get<Button>(main, "btnSearch").PerformClick();
            Until(() => Rows(main).SequenceEqual(new[] { "2026年" }), "the search result");
            // A search shows as its own path bar step after 全部文件.
            Assert.Equal(new[] { "全部文件", "'2026'的搜索" }, PathBar(main));
            // Moving is switched off while search results are shown.
            Assert.False(Get<ToolStripButton>(main, "toolStripBtn_move").Enabled);
        }

        [Fact]
        public void Close_goes_to_the_tray_and_quit_ends_the_client() => Run(server, TrayAndQuit);

        internal static void TrayAndQuit()
        {
            LogIn("13800000000", "abc123456");
            Main main = WaitForMain();
            Click(Get<Control>(main, "skinPicBox_close"));
            // Lets the click's messages be handled before the window's state is checked.
            Application.DoEvents();
            // Closing hides the window from the taskbar but keeps it open; only the tray's end
            // item disposes it.
            Assert.False(main.IsDisposed);
            Assert.False(main.ShowInTaskbar);
            Assert.Contains(main, Application.OpenForms.Cast<Form>());
            Get<ToolStripMenuItem>(main, "end_MenuItem").PerformClick();
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void Sign_out_starts_the_client_again_at_the_login_form()
        {
            string client = System.IO.Path.Combine(Bin, "RALVORIA.Client.exe");
            // The child is not expected to exit normally, and Run must return a nonzero value.
            Assert.NotEqual(0, Run(server, SignOut, expectExit: false));
            Process again = null;
            // Polls up to 100 times at 100 ms (about 10 seconds). A new client is found by its
            // executable path in each process's /proc maps, not by process name.
            for (int i = 0; i < 100 && again == null; i++, Thread.Sleep(100))
                again = Process.GetProcesses().FirstOrDefault(p => Maps(p).Contains(client));
            Assert.NotNull(again);
            again.Kill();
            // Signing out writes AppLogin back to false even though SignOut set it to true, and
            // leaves WxBind False and the login id in SysSet.ini.
            Assert.Contains("<add key=\"AppLogin\" value=\"false\" />", File.ReadAllText(System.IO.Path.Combine(Bin, "RALVORIA.Tests.exe.config")));
            Assert.Equal("False", INI.ReadString("SysSet", "WxBind", "", System.IO.Path.Combine(Bin, "SysSet.ini")));
            Assert.Equal("13800000000", INI.ReadString("SysSet", "LoginId", "", System.IO.Path.Combine(Bin, "SysSet.ini")));
        }

        static string Maps(Process p)
        {
            // Processes that have exited or cannot be read return "", so they never match.
            try { return File.ReadAllText("/proc/" + p.Id + "/maps"); } catch (Exception) { return ""; }
        }

        internal static void SignOut()
        {
            LogIn("13800000000", "abc123456", remember: true);
            Main main = WaitForMain();
            // AppLogin is turned on first, so the config check after sign-out shows the exit
            // turned it off.
            CfgHelper.AddConfig(new Dictionary<string, string> { { "AppLogin", "true" } });
            Get<ToolStripMenuItem>(main, "exit_MenuItem").PerformClick();
        }

        [Fact]
        public void Login_results_go_to_the_next_form_or_to_the_right_message() => Run(server, LoginBranches);

        internal static void LoginBranches()
        {
            var sent = new List<Tuple<FromEnum, string>>();
            // Each event the login code raises is recorded as its FromEnum kind and its data as
            // text.
            SendHandlerLogin.eventSend += (data, msg) => sent.Add(Tuple.Create((FromEnum)msg, data.ToString()));
            var login = new LoginThreadEvent(null);

            login.Login(new User_Param { Username = "13800000000", Password = "wrong", LoginType = LoginTypeEnum.Account, ParentLoginUserName = "" });
            login.Login(new User_Param { Username = "zhangsan", Password = "wrong", LoginType = LoginTypeEnum.CAccount, ParentLoginUserName = "13800000000" });
            login.Login(new User_Param { WxScanQr = true, WxOpenId = "nobody", WxUnionId = "nobody" });
            // Each failing login kind raises its own error: Account gives Show_Err, CAccount gives
            // Show_ChildErr, and a WeChat scan gives Show_WxScanQrErr.
            Assert.Equal("Show_Err Show_ChildErr Show_WxScanQrErr", string.Join(" ", sent.Select(s => s.Item1)));
            Assert.Equal("用户名或密码错误", sent[0].Item2);
            // No failed attempt stores a user id.
            Assert.Equal("", FileTools.ReadSysSetIniString("UserId"));

            sent.Clear();
            login.Login(new User_Param { Username = "zhangsan", Password = "zs123456", LoginType = LoginTypeEnum.CAccount, ParentLoginUserName = "13800000000", IsRemember = "1" });
            // A successful login raises exactly one event, Show_Next.
            Assert.Equal(FromEnum.Show_Next, sent.Single().Item1);
            Assert.Equal("13800000000", FileTools.ReadSysSetIniString("ParentLoginUserName"));
            // The password is stored encrypted, and decrypting it gives back what was typed.
            Assert.Equal("zs123456", DEncrypt.ParametDecrypt(FileTools.ReadSysSetIniString("PassWord")));
            Assert.Equal("1", FileTools.ReadSysSetIniString("IsRemember"));
            Assert.NotEqual("", FileTools.ReadSysSetIniString("FilesId"));
        }

        static FileurlMange.Fileurl_Param Folder(string id)
        {
            // One id serves as id, shown name and storage prefix; for example Folder("a") has
            // OssUrl "a/".
            return new FileurlMange.Fileurl_Param { Type = UrlType.Default, FileId = id, FileName = id, OssUrl = id + "/", Level = FileLevel.ordinary };
        }

        [Fact]
        public void Path_history_steps_back_and_forward_and_a_new_step_drops_the_forward_history() => Run(server, PathHistory);

        internal static void PathHistory()
        {
            // FileurlMange is tested on its own, with a bare panel and buttons in place of the
            // main window's controls.
            var fm = new FileurlMange();
            var bar = new Panel { Width = 600 };
            ToolStripButton back = new ToolStripButton(), forward = new ToolStripButton();
            var tools = new SkinToolStrip();
            tools.Items.Add(new ToolStripButton { Name = "toolStripBtn_move" });
            fm.Init(Folder("root"), bar, new ToolStripDropDownButton(), new ToolStripDropDownButton(), back, forward, tools);
            // Joins the ids of the current path, so after root, a and b it reads "root/a/b".
            System.Func<string> path = () => string.Join("/", fm.Fileurl.Select(f => f.FileId));
            Assert.False(back.Enabled);

            fm.DoubleClick(Folder("a"));
            // Keeps the controls drawn for root/a so the next step can be shown to dispose them.
            var drawn = bar.Controls.Cast<Control>().ToList();
            fm.DoubleClick(Folder("b"));
            Assert.Equal("root/a/b", path());
            // the bar it replaced is released, not left to hold its window handles
            Assert.All(drawn, c => Assert.True(c.IsDisposed));
            fm.BackClick();
            fm.BackClick();
            // Two steps back return to root, the first step, where back is disabled.
            Assert.Equal("root", path());
            Assert.False(back.Enabled);
            fm.ForwardClick();
            Assert.Equal("root/a", path());
            // Forward stays enabled because b is still ahead of root/a.
            Assert.True(forward.Enabled);

            fm.DoubleClick(Folder("c"));
            Assert.Equal("root/a/c", path());
            // Opening c from root/a drops b from the forward history.
            Assert.False(forward.Enabled);
            fm.BackClick();
            Assert.Equal("root/a", path());

            // a path bar label cuts the path there, as a step of its own
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(bar.Controls.OfType<Label>().Single(l => l.Text == "root"), new object[] { System.EventArgs.Empty });
            // The label click cut the path to root; back then returns to root/a because the click
            // was recorded as its own step.
            Assert.Equal("root", path());
            fm.BackClick();
            Assert.Equal("root/a", path());
        }
    }
}
