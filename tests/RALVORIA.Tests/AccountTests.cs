using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CCWin.SkinControl;
using RALVORIA.Client;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.Client.UI_Base;
using RALVORIA.Common;
using RALVORIA.StubServer;
using Xunit;
using static RALVORIA.Tests.ClientProcess;

namespace RALVORIA.Tests
{
    /// <summary>
    /// Accounts, departments, folder visibility and rights, settings, password, phone and a
    /// backup's password, through the client's forms and Biz classes against
    /// the server stand-in; message Ui.Dialogs are answered OK and their texts kept.
    /// </summary>
    public class AccountTests : IDisposable
    {
        /// <summary>
        /// Main is the main account's login: Login sends it as ParentLoginUserName for every other
        /// name. Pwd is the plain password Start gives each sub-account, stored as its MD5, and the
        /// default of SignIn.
        /// </summary>
        const string Main = "13800000000", Pwd = "abc123456";
        /// <summary>
        /// Set only by Start; a test that fails before Start leaves it null, which the ?. in
        /// Dispose allows for.
        /// </summary>
        StandIn server;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs once per test.
        /// </summary>
        public AccountTests()
        {
            // Several tests compare the whole dialog list, so texts left by an earlier test would
            // make them fail.
            Ui.Dialogs.Clear();
            Ui.Answer();
        }

        public void Dispose()
        {
            server?.Dispose();
        }

        /// <summary>
        /// The stand-in with departments 研发部 and 市场部, the sub-accounts named (in 研发部), and
        /// what seed adds.
        /// </summary>
        void Start(Action<State> seed, params string[] subs)
        {
            server = new StandIn();
            State state = server.State;
            // Added in this order, so Roles[0] is 研发部 and Roles[1] is 市场部; the visibility test
            // seeds a user into Roles[1].
            foreach (string name in new[] { "研发部", "市场部" })
                state.Roles.Add(new Role { Id = State.NewId(), Name = name, ParentId = state.Users[0].Id, CreatedTime = DateTime.Now });
            // Every named sub-account goes into Roles[0], 研发部, with the MD5 of Pwd as its stored
            // password.
            foreach (string name in subs)
                state.AddUser(new User { ParentUserId = state.Users[0].Id, UserName = name, NickName = name, PassWord = DEncrypt.EncryptMD5(Pwd), RoleId = state.Roles[0].Id });
            // seed runs after the departments and sub-accounts, so it can refer to them, and
            // before Start, so the server serves the finished state.
            seed?.Invoke(state);
            server.Start();
            // The invite test checks that the invitation link begins with this URL.
            Client.Helper.Server.OpenHostUrl = Client.Helper.Server.HostUrl + "InvitePage/Index";
        }

        State Saved => server.Saved;

        /// <summary>
        /// Looked up anew on each use, because tests check fields the client has just changed, such
        /// as IsDelete, Phone and MesReminder.
        /// </summary>
        User U(string name) => server.User(name);

        void SignIn(string name, string pwd = Pwd) => server.SignIn(name, pwd);

        /// <summary>A login as the login form makes it: its Result, and the error text in msg.</summary>
        static int Login(string name, string pwd, out string msg)
        {
            // For Main the login has no parent and type Account; any other name goes as a
            // sub-account (CAccount) of Main. Example: "zhao" is sent with ParentLoginUserName
            // "13800000000". The tests treat a Result of 1 as success.
            return new LoginBiz().Login(new User_Param { Username = name, Password = pwd, ParentLoginUserName = name == Main ? null : Main, LoginType = name == Main ? LoginTypeEnum.Account : LoginTypeEnum.CAccount }, out msg).Result;
        }

        static AccResultParam Account(string userId)
        {
            string msg;
            // The message text is dropped; Msg carries the account's details.
            return AccountBiz.GetAccountInfo(new AccRequestParam { UserId = userId }, out msg).Msg;
        }

        static object Call(object o, string method, params object[] args)
        {
            // Reaches private event handlers and Biz methods by name. The method must exist and
            // not be overloaded, or GetMethod gives null or throws.
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>SearchList/CheckFileAuthority as MainThreadEvent.CheckFileAuthority asks it of a folder.</summary>
        static List<FilesEntity> CheckFileAuthority(FileItem folder)
        {
            // Copies the five fields MainThreadEvent sends for a folder; the private Biz method
            // returns the sub-folders that carry rights of their own.
            var param = new CheckFileAuthorityParam { Id = folder.Id, Path = folder.Path, PathId = folder.PathId, UserId = folder.UserId, ParentId = folder.ParentId };
            return ((ApiResult<List<FilesEntity>>)Call(new FileMessageBiz(), "CheckFileAuthority", param)).Msg;
        }

        [Fact]
        public void Accounts_are_listed_one_added_in_AddAccountForm_logs_in_and_a_deleted_one_cannot()
        {
            // With sub-account li, the list should show two rows: Main and li.
            Start(null, "li");
            SignIn(Main);
            using (var list = new MForm_Account())
            {
                list.Show();
                DataGridView grid = Get<DataGridView>(list, "skinDgv_account");
                // The grid fills asynchronously, so the test waits for both rows before reading
                // their Tags.
                Until(() => grid.Rows.Count == 2);
                Assert.Equal(new[] { Main, "li" }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((AccResultParam)r.Tag).UserName));
                list.Close();
            }
            var form = new AddAccountForm(null, 2);
            form.Show();
            SkinComboBox roles = Get<SkinComboBox>(form, "skinCombo_permit");
            // Three entries: the two departments and one more. Index 2, chosen below, is later
            // read back as 市场部.
            Until(() => roles.Items.Count == 3);
            Get<SkinTextBox>(form, "skinTxt_pwd").Text = Get<SkinTextBox>(form, "skinTxt_repwd").Text = "Zhao@123";
            roles.SelectedIndex = 2;
            Get<SkinButton>(form, "skinBtn_sure").PerformClick(); // no name yet
            // With no name, the click must not start the loading animation, so no request is sent.
            Assert.False(Get<GifBox>(form, "gifBox_loading").Visible);
            Get<SkinTextBox>(form, "skinTxt_name").Text = "zhao";
            Get<SkinButton>(form, "skinBtn_sure").PerformClick();
            // The form disposes itself only after the server has accepted the new account.
            Until(() => form.IsDisposed);
            Assert.Equal(new[] { "创建成功" }, Ui.Dialogs);
            Assert.Equal("市场部", Account(U("zhao").Id).AccountRoleName);
            string msg;
            Assert.Equal(1, Login("zhao", "Zhao@123", out msg));

            // Deleting zhao should make its next login fail, as the following assertion checks.
            Assert.Equal(1, AccountBiz.DeleteSubAccount(new AccRequestParam { UserIds = new List<string> { U("zhao").Id } }, out msg).Result);
            Assert.NotEqual(1, Login("zhao", "Zhao@123", out msg));
        }

        [Fact]
        public void The_licence_user_count_holds_for_adding_and_for_approving_an_invitee()
        {
            // with the main account 5 active users, the licence's count, and one invitee waiting
            Start(s => s.AddUser(new User { ParentUserId = s.Users[0].Id, UserName = "p1", NickName = "p1", PassWord = DEncrypt.EncryptMD5(Pwd), IsDelete = -1 }), "a1", "a2", "a3", "a4");
            // Main plus a1 to a4 makes five active users, the licence's limit. p1 (IsDelete -1) is
            // waiting and does not count.
            SignIn(Main);
            string msg;
            var add = new UserRequestParam { ChildUserName = "a5", Password = DEncrypt.EncryptMD5(Pwd), RoleId = server.State.Roles[0].Id };
            // A sixth active user is refused, and the message reports 0 remaining.
            Assert.NotEqual(1, AccountBiz.CreatedSubAccount(add, out msg).Result);
            Assert.Contains("剩余可建用户数：0个", msg);
            User p1 = U("p1");
            var approve = new UserRequestParam { ChildAccountID = p1.Id, UserId = p1.Id, ChildUserName = "p1", Password = p1.PassWord, RoleId = server.State.Roles[0].Id };
            // Approving p1 would also make six, so it is refused and p1 stays at IsDelete -1.
            Assert.NotEqual(1, AccountBiz.UpdateSubAccount(approve, out msg).Result);
            Assert.Equal(-1, U("p1").IsDelete);

            // With a4 deleted there are four active users, so approving p1 brings the count back
            // to five and succeeds.
            AccountBiz.DeleteSubAccount(new AccRequestParam { UserIds = new List<string> { U("a4").Id } }, out msg);
            Assert.Equal(1, AccountBiz.UpdateSubAccount(approve, out msg).Result);
            Assert.Equal(1, Login("p1", Pwd, out msg));
        }

        [Fact]
        public void An_invite_link_signs_up_an_account_that_waits_for_approval_in_EditAccountForm()
        {
            Start(null);
            SignIn(Main);
            string link, msg;
            // Mono's HttpUtility (the form's UrlEncode) puts System.Web's configuration in place of
            // the program's, whose appSettings the later tests read: it is put back afterwards.
            FieldInfo config = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            // Holds the program's configuration object so it can be restored once the invite form
            // has used UrlEncode.
            object appConfig = config.GetValue(null);
            using (var invite = new InviAccountForm())
            {
                invite.Show();
                // The form builds the link as OpenHostUrl followed by "?user=" and an encoded
                // part.
                link = Get<SkinTextBox>(invite, "skinText_link").Text;
                Assert.StartsWith(Client.Helper.Server.OpenHostUrl + "?user=", link);
                invite.Close();
            }
            // Restored before anything else reads appSettings.
            config.SetValue(null, appConfig);
            // A GET of the link returns the invite page, which names the company.
            Assert.Contains("演示企业", Client.Helper.Server.DoPost(link, null));
            // Posting the sign-up fields creates an account that still waits for approval, so its
            // login is refused with a message about review.
            Assert.Contains("申请已提交", Client.Helper.Server.DoPost(link, new { name = "wu", pwd = "Wu@123456", phone = "13900000001" }));
            Assert.NotEqual(1, Login("wu", "Wu@123456", out msg));
            Assert.Contains("审核", msg);

            AccResultParam pending = AccountBiz.GetChildAccountList(new AccRequestParam(), out msg).Msg.Single(a => a.UserName == "wu");
            // A waiting account is marked IsDelete -1.
            Assert.Equal(-1, pending.IsDelete);
            var form = new EditAccountForm(null) { Tag = pending };
            form.Show();
            SkinComboBox roles = Get<SkinComboBox>(form, "skinCombo_permit");
            Until(() => roles.Items.Count == 3);
            // 确定 can be clicked, clear of the department box.
            SkinButton sure = Get<SkinButton>(form, "skinBtn_sure");
            // On failure, the message gives the button's bounds, the form's client area and the
            // department box's bounds.
            Assert.True(Ui.Clickable(form, sure) && !Ui.Bounds(form, sure).IntersectsWith(Ui.Bounds(form, roles)), Ui.Bounds(form, sure) + " in " + form.ClientRectangle + ", department box " + Ui.Bounds(form, roles));
            // Index 1 is 研发部 here; choosing a department and confirming approves the account.
            roles.SelectedIndex = 1;
            Get<SkinButton>(form, "skinBtn_sure").PerformClick();
            Until(() => form.IsDisposed);
            Assert.Equal(new[] { "审核成功" }, Ui.Dialogs);
            Assert.Equal(1, Login("wu", "Wu@123456", out msg));
        }
        [Fact]
        public void Departments_are_added_and_renamed_in_EditRoleForm_and_a_deleted_one_is_gone()
        {
            Start(null);
            SignIn(Main);
            var form = new EditRoleForm(null) { Text = "新增部门" };
            form.Show();
            // Closing the form must clear SendHandlerEditRole's static eventSend; a handler left
            // there would reach a closed form on the next department message.
            form.Close(); // as by Alt+F4: the closed form hears no later department message
            Assert.Null(typeof(Client.SendHandler.SendHandlerEditRole).GetField("eventSend", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
            form = new EditRoleForm(null) { Text = "新增部门" };
            form.Show();
            Get<SkinButton>(form, "skinBtn_sure").PerformClick(); // no name yet
            // An empty name only blocks the save; the button stays enabled for another try.
            Assert.True(Get<SkinButton>(form, "skinBtn_sure").Enabled);
            Get<SkinTextBox>(form, "skinTxt_name").Text = "财务部";
            Get<SkinButton>(form, "skinBtn_sure").PerformClick();
            Until(() => form.IsDisposed);
            string msg;
            RoleResultParam role = AccountRoleBiz.GetRoleList(new SearchRoleRequestParam(), out msg).Msg.Single(r => r.Name == "财务部");
            form = new EditRoleForm(null) { Tag = role };
            form.Show();
            Get<SkinTextBox>(form, "skinTxt_name").Text = "研发部"; // taken
            Get<SkinButton>(form, "skinBtn_sure").PerformClick();
            // The rename is answered asynchronously. The first dialog is the 保存成功 of the add, so
            // the second one is the conflict.
            Until(() => Ui.Dialogs.Count == 2);
            Assert.Contains("已存在", Ui.Dialogs[1]);
            Get<SkinTextBox>(form, "skinTxt_name").Text = "财务中心";
            Get<SkinButton>(form, "skinBtn_sure").PerformClick();
            Until(() => form.IsDisposed);
            // Three dialogs in order: the add's success, the conflict, and the final rename's
            // success.
            Assert.Equal(new[] { "保存成功", Ui.Dialogs[1], "保存成功" }, Ui.Dialogs);

            Assert.Equal(1, AccountRoleBiz.DeleteRoleList(new AccRequestParam { RoleIds = new List<string> { role.Id } }, out msg).Result);
            // After the delete, only the two departments from Start remain, in their order.
            Assert.Equal(new[] { "研发部", "市场部" }, AccountRoleBiz.GetRoleList(new SearchRoleRequestParam(), out msg).Msg.Select(r => r.Name));
        }

        [Fact]
        public void A_company_folder_set_visible_in_SetForm_Visible_is_listed_for_that_department_only()
        {
            // ma is in 市场部 (Roles[1]) and yan, like every named sub-account, in 研发部.
            Start(s => s.AddUser(new User { ParentUserId = s.Users[0].Id, UserName = "ma", NickName = "ma", PassWord = DEncrypt.EncryptMD5(Pwd), RoleId = s.Roles[1].Id }), "yan");
            State saved = Saved;
            // The main account's special folder at the internal level: the parent for the new
            // folder and the folder both users list.
            FileItem shared = saved.Special(saved.Users[0], State.LevelInternal);
            SignIn(Main);
            string msg;
            new FileMessageBiz().Add_FolderListview(new Add_FolderListview_Param { filesid = shared.Id, foldername = "市场资料" }, out msg);
            FileItem folder = Saved.Files.Single(f => f.Name == "市场资料");
            var form = new SetForm_Visible(new FilesEntity { Id = folder.Id });
            form.Show();
            ChatListBox roles = Get<ChatListBox>(form, "chatListBox_role");
            // Waits for the single group holding both departments before picking 市场部.
            Until(() => roles.Items.Count == 1 && roles.Items[0].SubItems.Count == 2);
            // Double-clicks the 市场部 sub-item through the form's private handler, as a mouse would.
            Call(form, "chatListBox_DoubleClickSubItem", roles, new ChatListEventArgs(roles.Items[0].SubItems.Cast<ChatListSubItem>().Single(i => i.NicName == "市场部")),
                new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Get<SkinTextBox>(form, "skinText_code").Text = "x";
            Get<SkinButton>(form, "skinBtn_sure").PerformClick();
            // A wrong picture code is refused, with one dialog and the form still open.
            Assert.Equal(new[] { "验证码不正确" }, Ui.Dialogs);
            // CodeStr is the code the captcha control drew, so this entry always matches.
            Get<SkinTextBox>(form, "skinText_code").Text = Get<SkinCode>(form, "skinCode").CodeStr;
            Get<SkinButton>(form, "skinBtn_sure").PerformClick();
            Until(() => form.IsDisposed);

            SignIn("ma");
            // ma, in 市场部, sees the folder; yan, in 研发部, does not.
            Assert.Contains(new FileMessageBiz().SearchFilesList_InternalShare_v42(shared.Id, out msg).Msg, f => f.Name == "市场资料");
            SignIn("yan");
            Assert.DoesNotContain(new FileMessageBiz().SearchFilesList_InternalShare_v42(shared.Id, out msg).Msg, f => f.Name == "市场资料");
        }

        [Fact]
        public void Folder_rights_reach_the_folders_below_and_replace_those_set_below_before()
        {
            // Builds the chain internal root, X, Y, Z, each folder inside the one before, all of
            // the main account at ordinary level.
            Start(s =>
            {
                FileItem folder = s.Special(s.Users[0], State.LevelInternal);
                foreach (string name in new[] { "X", "Y", "Z" })
                    folder = s.AddFile(folder, name, State.Folder, s.Users[0].Id, State.LevelOrdinary);
            }, "li", "wang");
            State saved = Saved;
            User main = saved.Users[0];
            FileItem x = saved.Files.Single(f => f.Name == "X"), y = saved.Files.Single(f => f.Name == "Y"), z = saved.Files.Single(f => f.Name == "Z");
            SignIn(Main);
            string msg;
            var biz = new AccountBiz();
            string li = U("li").Id, wang = U("wang").Id;
            // A view-only right on Y for the given user; the second call below makes wang's right
            // editable.
            Func<string, FilesPermissionEntity> right = id => new FilesPermissionEntity { FilesId = y.Id, UserId = id, IsVisible = 1, IsEditor = 0 };
            Assert.Equal(1, biz.SetAuthorityUser(new SetAuthorityUserParam { FileId = y.Id, AuthorityUsers = new List<FilesPermissionEntity> { right(li) } }, out msg).Result);

            // Signs in as the user and returns the one entry the user sees in the folder, or null
            // when the folder shows nothing.
            Func<string, FileItem, FilesEntity> seen = (name, folder) =>
            {
                SignIn(name);
                return new FileMessageBiz().GetFileList(new SearchFilesListParam(folder.Id, main.Id, false, FileLevel.internalsharing), out msg).Msg.SingleOrDefault();
            };
            // li was given a right on Y only, yet sees Z inside Y, view only: the right reaches
            // down.
            Assert.Equal(0, seen("li", y).IsEditor); // Z: inherited from Y, view only
            // wang has no right on Y, so sees nothing in it.
            Assert.Null(seen("wang", y));
            // Without rights wang still sees X at the internal root.
            Assert.Equal("X", seen("wang", saved.Special(main, State.LevelInternal)).Name);

            SignIn(Main);
            List<FilesEntity> check = CheckFileAuthority(x);
            // Y is the only folder below X with rights of its own. Each path is compared from its
            // 34th character on.
            Assert.Equal(new[] { "内部共享/X/Y" }, check.Select(f => f.Path.Substring(33)));
            var both = new List<FilesPermissionEntity> { right(li), right(wang) };
            both[1].IsEditor = 1;
            // Setting rights on X, with Y's id in LstFileIds, replaces the rights set on Y before
            // with those now given.
            biz.SetAuthorityUser(new SetAuthorityUserParam { FileId = x.Id, LstFileIds = check.Select(f => f.Id).ToList(), AuthorityUsers = both }, out msg);
            // wang now edits through Y and li stays view only.
            Assert.Equal(1, seen("wang", y).IsEditor);
            Assert.Equal(0, seen("li", y).IsEditor);
            SignIn(Main);
            // No folder below X keeps rights of its own any more.
            Assert.Empty(CheckFileAuthority(x));
        }

        [Fact]
        public void SetForm_Base_keeps_the_SMS_reminder_on_the_server_and_a_new_download_folder_at_once()
        {
            Start(null);
            SignIn(Main);
            // The download path is a client setting kept in its configuration, so the old value is
            // saved here and restored at the end.
            string before = Client.Helper.CfgHelper.GetCfgInfo().AppDownloadPath, folder = Path.Combine(server.DataDir, "下载");
            var form = new SetForm_Base { Tag = Account(U(Main).Id) };
            form.Show();
            // The reminder is loaded from the server after the form opens. Waiting a second lets
            // that load finish, so the click below toggles the loaded value and is not overwritten
            // by it.
            DateTime loaded = DateTime.Now.AddSeconds(1); // the reminder as the server has it comes in on its own
            Until(() => DateTime.Now > loaded);
            Call(form, "SMS_PictureBox_Click", null, EventArgs.Empty);
            Assert.True(Get<SkinCheckBox>(form, "SMS_CheckBox").Checked);
            // Set straight into the box, since the folder dialog cannot be driven here.
            Get<SkinTextBox>(form, "skinText_path").Text = folder; // as the folder dialog puts it
            Get<SkinButton>(form, "skinBtn_sure").PerformClick();
            Until(() => form.IsDisposed);
            Assert.True(U(Main).MesReminder);
            string msg;
            // The server reports the saved reminder as the text "True".
            Assert.Equal("True", AccountBiz.GetBackupReminder(out msg).Msg);
            // Used from now on, and shown when the settings open again.
            Assert.Equal(folder, Client.Helper.CfgHelper.GetCfgInfo().AppDownloadPath);
            using (var again = new SetForm_Base { Tag = Account(U(Main).Id) })
            {
                again.Show();
                Assert.Equal(folder, Get<SkinTextBox>(again, "skinText_path").Text);
            }
            // Restores the earlier download path, as the setting outlasts this test.
            Client.Helper.CfgHelper.AddConfig(new Dictionary<string, string> { { "AppDownloadPath", before } });
        }

        [Fact]
        public void ModifyPasswordForm_checks_the_old_password_and_the_new_ones_strength_then_signs_out()
        {
            Start(null, "li");
            SignIn("li");
            int signedOut = 0;
            var form = new ModifyPasswordForm { Tag = Account(U("li").Id), ExitAppFunc = () => signedOut++ };
            // Sets ViewInfo to 1 by reflection on the account object the form receives.
            form.Tag.GetType().GetProperty("ViewInfo").SetValue(form.Tag, 1);
            form.Show();
            // A wrong old password with a strong new one; its click is not checked here.
            Get<SkinTextBox>(form, "skintxt_pwd").Text = "wrong1";
            Get<SkinTextBox>(form, "skintxt_newpwd").Text = Get<SkinTextBox>(form, "skintxt_re_newpwd").Text = "Li@2026";
            Get<SkinButton>(form, "skinbtn_commit").PerformClick();
            Get<SkinTextBox>(form, "skintxt_pwd").Text = Pwd;
            Get<SkinTextBox>(form, "skintxt_newpwd").Text = Get<SkinTextBox>(form, "skintxt_re_newpwd").Text = "li 26"; // short, with a blank
            Get<SkinButton>(form, "skinbtn_commit").PerformClick();
            // The short new password containing a blank is refused; the new-password panel stays
            // shown.
            Assert.True(Get<SkinPanel>(form, "skinPal_newpwd").Visible);
            string msg;
            // Neither refused attempt changed the password.
            Assert.Equal(1, Login("li", Pwd, out msg));
            Get<SkinTextBox>(form, "skintxt_newpwd").Text = Get<SkinTextBox>(form, "skintxt_re_newpwd").Text = "Li@2026";
            Get<SkinButton>(form, "skinbtn_commit").PerformClick();
            // On success the form calls ExitAppFunc once, the sign-out.
            Until(() => signedOut == 1);
            form.Close();
            Assert.Equal(new[] { "修改成功，立即重新登录！" }, Ui.Dialogs);
            // The old password no longer works and the new one does.
            Assert.NotEqual(1, Login("li", Pwd, out msg));
            Assert.Equal(1, Login("li", "Li@2026", out msg));
        }

        [Fact]
        public void PhoneForm_binds_the_phone_once_the_SMS_code_sent_is_typed()
        {
            Start(null, "li");
            SignIn("li");
            string bound = null;
            var form = new PhoneForm { Tag = Account(U("li").Id), callBack = phone => bound = phone };
            form.Show();
            Get<SkinTextBox>(form, "skintxt_phone").Text = "13900000002";
            Get<SkinButton>(form, "skinbtn_verify").PerformClick();
            string sms = Path.Combine(server.DataDir, "sms.log");
            // Waits until the SMS is written and the button has changed from its send text to its
            // countdown.
            Until(() => File.Exists(sms) && !Get<SkinButton>(form, "skinbtn_verify").Text.Contains("发送"));
            // The code is whatever follows the last full-width colon of the log.
            string code = File.ReadAllText(sms).Split('：').Last().Trim();
            // Picks a code sure to differ from the one sent.
            Get<SkinTextBox>(form, "skintxt_verify").Text = code == "000000" ? "111111" : "000000";
            Get<SkinButton>(form, "skinbtn_commit").PerformClick(); // wrong code
            // A wrong code binds nothing.
            Assert.Null(U("li").Phone);
            Get<SkinButton>(form, "skinbtn_verify").PerformClick();
            // A second send adds a second line, and the code read next is from that line.
            Until(() => File.ReadAllLines(sms).Length == 2 && !Get<SkinButton>(form, "skinbtn_verify").Text.Contains("发送"));
            Get<SkinTextBox>(form, "skintxt_verify").Text = File.ReadAllText(sms).Split('：').Last().Trim();
            Get<SkinButton>(form, "skinbtn_commit").PerformClick();
            Until(() => form.IsDisposed);
            Assert.Equal("13900000002", bound);
            Assert.Equal("13900000002", U("li").Phone);
        }

        [Fact]
        public void GetPwd_shows_a_backups_password_after_the_SMS_check_and_for_a_day_without_it()
        {
            Start(null);
            SignIn(Main);
            var backup = new FilesEntity { Name = "db.zip", PassWord = "zip-7788" };
            var form = new GetPwd { Tag = backup };
            form.Show();
            // The verification panel appears once the form has loaded the account.
            Until(() => Get<SkinPanel>(form, "skinPanel_valid").Visible);
            // The phone box is filled with the signed-in login, which is Main.
            Assert.Equal(Main, Get<SkinTextBox>(form, "skinText_tel").Text);
            Get<SkinButton>(form, "skinBtn_sendcode").PerformClick();
            string sms = Path.Combine(server.DataDir, "sms.log");
            // A countdown ending in "s" shows the code was sent.
            Until(() => File.Exists(sms) && Get<SkinButton>(form, "skinBtn_sendcode").Text.EndsWith("s"));
            string code = File.ReadAllText(sms).Split('：').Last().Trim();
            Get<SkinTextBox>(form, "skinText_vcode").Text = code == "000000" ? "111111" : "000000";
            Get<SkinButton>(form, "skinBtn_valid").PerformClick();
            // A wrong code leaves the password hidden and gives this dialog.
            Assert.Equal(new[] { "验证码输入错误" }, Ui.Dialogs);
            Get<SkinTextBox>(form, "skinText_vcode").Text = code;
            Get<SkinButton>(form, "skinBtn_valid").PerformClick();
            Assert.Equal("zip-7788", Get<SkinTextBox>(form, "skinText_pwd").Text);
            Until(() => Saved.FilePwdChecked.ContainsKey(U(Main).Id));
            Call(form, "skinPicBox_close_Click", null, EventArgs.Empty);

            form = new GetPwd { Tag = backup };
            form.Show();
            // The panel is shown, then the password put in it.
            Until(() => Get<SkinPanel>(form, "skinPanel_showpwd").Visible && Get<SkinTextBox>(form, "skinText_pwd").Text != "");
            Assert.Equal("zip-7788", Get<SkinTextBox>(form, "skinText_pwd").Text);
            Call(form, "skinPicBox_close_Click", null, EventArgs.Empty);
        }
        [Fact]
        public void AddPhoneForm_gives_a_WeChat_main_account_a_phone_not_taken_as_its_login()
        {
            // A WeChat main account with no user name, known only by its WeChat ids.
            Start(s => s.AddUser(new User { NickName = "微信企业", WxUnionId = "union-1", WxOpenId = "open-1" }));
            User wx = Saved.Users.Single(u => u.WxUnionId == "union-1");
            // Writes SysSet.ini into both folders the client may read it from, so it takes this as
            // a WeChat sign-in of that account.
            foreach (string folder in new[] { Application.StartupPath, AppDomain.CurrentDomain.BaseDirectory })
                File.WriteAllLines(Path.Combine(folder, "SysSet.ini"), new[] { "[SysSet]", "UserName=", "PassWord=", "WxUnionId=union-1", "WxOpenId=open-1",
                    "WxScanQr=True", "UserId=" + wx.Id, "ParentUserId=" + State.Empty });
            int signedOut = 0;
            var form = new AddPhoneForm { Tag = Account(wx.Id), callBack = () => signedOut++ };
            form.Show();
            string sms = Path.Combine(server.DataDir, "sms.log");
            Action<string> bind = phone =>
            {
                Get<SkinTextBox>(form, "skintxt_phone").Text = phone;
                Get<SkinButton>(form, "skinbtn_verify").PerformClick();
                // Waits until the code for this phone is in the log and the countdown has started.
                Until(() => File.Exists(sms) && File.ReadAllText(sms).Contains(phone) && Get<SkinButton>(form, "skinbtn_verify").Text.EndsWith("s"));
                Get<SkinTextBox>(form, "skintxt_verify").Text = File.ReadAllText(sms).Split('：').Last().Trim();
                Get<SkinTextBox>(form, "skintxt_newpwd").Text = Get<SkinTextBox>(form, "skintxt_re_newpwd").Text = "Wx@12345";
                Get<SkinButton>(form, "skinbtn_commit").PerformClick();
            };
            // Main is already the login of the first account, so binding it is refused with 已注册.
            bind(Main); // the login of another company
            Until(() => Ui.Dialogs.Count == 1);
            Assert.Contains("已注册", Ui.Dialogs[0]);
            bind("13700000001");
            // A free number binds, and the form calls back once to sign out.
            Until(() => signedOut == 1);
            form.Close();
            string msg;
            // The bound phone now logs in as a main account with the password set in the form.
            Assert.Equal(1, new LoginBiz().Login(new User_Param { Username = "13700000001", Password = "Wx@12345", LoginType = LoginTypeEnum.Account }, out msg).Result);
        }
    }
}

namespace RALVORIA.Tests
{
    /// <summary>The entries of the main window to the account windows (the client in a child process, ClientProcess).</summary>
    public class AccountMenuTests : IClassFixture<StubServerFixture>
    {
        /// <summary>
        /// One fixture serves every test in the class.
        /// </summary>
        readonly StubServerFixture server;

        public AccountMenuTests(StubServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Openers runs inside the client's child process, against this fixture's server.
        /// </summary>
        [Fact]
        public void The_settings_menu_the_account_icon_and_the_row_menu_open_the_account_windows() => ClientProcess.Run(server, Openers);

        internal static void Openers()
        {
            // Same login and password as AccountTests' Main and Pwd.
            ClientProcess.LogIn("13800000000", "abc123456");
            Main main = ClientProcess.WaitForMain();
            var opened = new List<string>();
            // A timer closes each account window as it appears and records its type name, so the
            // openings can follow one another without blocking.
            var closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f is MForm_Account || f is AccountInfoForm || f is SetForm_Visible)).ToList())
                {
                    // The account list is closed only after both rows are in, so a window closed
                    // before loading is not counted.
                    if (form is MForm_Account && ClientProcess.Get<DataGridView>(form, "skinDgv_account").Rows.Count < 2)
                        continue;
                    opened.Add(form.GetType().Name);
                    form.Close();
                }
            };
            closer.Start();
            ClientProcess.Get<ToolStripMenuItem>(main, "acc_MenuItem").PerformClick();
            ClientProcess.Click(ClientProcess.Get<Control>(main, "skinPicbox_info"));

            DataGridView grid = ClientProcess.Get<DataGridView>(main, "skinDgv_main");
            // Simulates a double-click on column 2 of the named row, which opens that folder.
            Action<string> open = name => typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(2, Array.IndexOf(ClientProcess.Rows(main), name), 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)) });
            // 可见范围 on a new folder of the current one: the departments at the top of 内部共享, the people below
            Action<string> visible = name =>
            {
                string error;
                // Creates a folder in the currently shown folder through the Biz call, then
                // refreshes so it is the only row.
                new FileMessageBiz().Add_FolderListview(new Add_FolderListview_Param { filesid = Client.Main.urlparm.FileId, foldername = name, parentuserid = Uuid.Empty.ToString() }, out error);
                ClientProcess.Get<ToolStripButton>(main, "toolStripBtn_ref").PerformClick();
                ClientProcess.Until(() => ClientProcess.Rows(main).SequenceEqual(new[] { name }), name);
                // The mouse entering the row and the menu's Tag set to that row make the 可见范围 item
                // act on the new folder.
                typeof(DataGridView).GetMethod("OnCellMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(2, 0) });
                ClientProcess.Get<ContextMenuStrip>(main, "skinContextMenuStrip_more").Tag = grid.Rows[0].Tag;
                ClientProcess.Get<ToolStripMenuItem>(main, "visible_MenuItem").PerformClick();
            };
            open("内部共享");
            ClientProcess.Until(() => ClientProcess.PathBar(main).Length == 2, "内部共享");
            // At the top of 内部共享 this opens SetForm_Visible, the departments window.
            visible("制度");
            open("制度");
            ClientProcess.Until(() => ClientProcess.PathBar(main).Length == 3, "制度");
            // One level deeper it opens the people's rights window instead, which fails under Mono
            // and gives a dialog.
            visible("细则");
            // Three windows (account list, account info, visibility) and one dialog from the
            // rights window.
            ClientProcess.Until(() => opened.Count == 3 && Ui.Dialogs.Count == 1, "the rights window, which Mono cannot load");
            // Window type names in the order opened, then the dialog text.
            Assert.Equal(new[] { "MForm_Account", "AccountInfoForm", "SetForm_Visible", "此系统缺少 WPF 宿主组件（WindowsFormsIntegration），无法打开权限设置窗口" }, opened.Concat(Ui.Dialogs));
        }
    }
}
