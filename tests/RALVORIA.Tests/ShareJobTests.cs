/*
 * Drives the main window's sharing tabs and favourites through their controls, after Start logs in
 * against the stub server. Grid clicks are raised through DataGridView's protected On methods by
 * Cell, and the state they lead to is awaited with Until. Shares and links are made first with
 * Share and Link, which send what the share dialog sends. The colleague test runs two steps in
 * order: the main account shares a file, then the colleague logs in and must get the tip once and
 * find the file.
 */
using RALVORIA.Client;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using Xunit;
using static RALVORIA.Tests.ClientProcess;

namespace RALVORIA.Tests
{
    /// <summary>
    /// The sharing jobs of the main window: my shares, shared with me and the unread tip,
    /// favourites. Each step runs in a child process (ClientProcess) against the server stand-in;
    /// shares are made by the calls of the share dialog, which cannot open under Mono.
    /// </summary>
    public class ShareJobTests : IClassFixture<StubServerFixture>
    {
        readonly StubServerFixture server;

        public ShareJobTests(StubServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void My_shares_lists_shares_and_links_copies_a_link_and_cancels_them() => Run(server, MyShares);

        internal static void MyShares()
        {
            // Logs in as the main account; the share and links below are made through the API
            // before the tab loads them.
            Main main = Start("13800000000", "abc123456");
            FilesEntity folder = File(main, "项目资料");
            Share(folder, "张三");
            // One link encrypted and valid for 7 days, one plain whose expiry was a day ago, so
            // the grid must show one locked and one expired row.
            ShareLinkParam locked = Link(folder, true, 7), expired = Link(folder, false, -1);

            Get<TabControl>(main, "skinTabControl_menu").SelectedTab = Get<TabPage>(main, "skinTabPage_share");
            // The tab is selected and then clicked, as a user's click does both.
            Click(Get<TabControl>(main, "skinTabControl_menu"));
            DataGridView shares = Get<DataGridView>(main, "skinDgv_sharefolder"), links = Get<DataGridView>(main, "skinDgv_sharelinks");
            // Waits for a row whose entity is the folder's share and whose recipient cell names
            // the colleague.
            Until(() => shares.Rows.Cast<DataGridViewRow>().Any(r => ((SharedfoldersEntity)r.Tag).ShareName == "项目资料" && r.Cells["dgvCol_sf_recuser"].Value.ToString() == "张三"), "the share to 张三");
            Get<TabControl>(main, "skinTabControlShare").SelectedTab = Get<TabPage>(main, "skinTabPage_link");
            Until(() => links.Rows.Count == 2, "the two links");
            // Rows are matched through the SharedlinksEntity in their Tag, by the ids Link
            // returned.
            DataGridViewRow lockedRow = links.Rows.Cast<DataGridViewRow>().Single(r => ((SharedlinksEntity)r.Tag).Id == locked.Id);
            DataGridViewRow expiredRow = links.Rows.Cast<DataGridViewRow>().Single(r => ((SharedlinksEntity)r.Tag).Id == expired.Id);
            Assert.Equal("分享链接已加密", lockedRow.Cells["dgvCol_sl_lock"].ToolTipText);
            // An expired link's name is drawn in red; the valid one is not.
            Assert.Equal(Color.Red, expiredRow.Cells["dgvCol_sl_name"].Style.ForeColor);
            Assert.NotEqual(Color.Red, lockedRow.Cells["dgvCol_sl_name"].Style.ForeColor);

            // The mouse enters the copy cell before clicking it, as a real click does.
            Cell(links, "CellMouseEnter", lockedRow.Index, "dgvCol_sl_copy");
            Cell(links, "CellClick", lockedRow.Index, "dgvCol_sl_copy");
            // The copied text ends with the share address, the link id encrypted by
            // DEncrypt.Encrypt and URL-encoded, and the extraction code; this is why Start sets
            // ShareHostUrl.
            Assert.EndsWith(" 链接：" + Server.ShareHostUrl + "?id=" + HttpUtility.UrlEncode(DEncrypt.Encrypt(locked.Id)) + " 密码：" + locked.ExtractCode, Clipboard.GetText());

            foreach (DataGridViewRow row in links.Rows)
                row.Cells["dgvCol_sl_select"].Value = true;
            Get<Button>(main, "skinBtn_sharecancel").PerformClick();
            Until(() => links.Rows.Count == 0, "the links cancelled");
            Assert.Contains("取消链接分享数据成功！", Ui.Dialogs);

            Get<TabControl>(main, "skinTabControlShare").SelectedTab = Get<TabPage>(main, "skinTabPage_folder");
            Until(() => shares.Rows.Count > 0, "the shares");
            int index = shares.Rows.Count - 1;
            Cell(shares, "CellMouseEnter", index, "dgvCol_sf_cancel");
            Cell(shares, "CellClick", index, "dgvCol_sf_cancel");
            Until(() => Ui.Dialogs.Contains("取消内部分享数据成功！"), "the share cancelled");
            // The confirmation is asked before the share is cancelled.
            Assert.Contains("确认取消分享?", Ui.Dialogs);
        }

        [Fact]
        public void A_colleague_is_told_of_a_new_share_once_and_finds_it_under_shared_with_me()
        {
            // The steps run one after the other: the first makes the share, the second sees it as
            // the colleague.
            Run(server, ShareWithZhangsan);
            Run(server, SharedWithMe);
        }

        internal static void ShareWithZhangsan()
        {
            Share(File(Start("13800000000", "abc123456"), "备份.zip"), "张三");
        }

        internal static void SharedWithMe()
        {
            // Logs in as the colleague, a sub-account of the main account.
            Main main = Start("zhangsan", "zs123456", "13800000000");
            // The tip is a window whose title gives the count of new shares, here one.
            Until(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "您有1个新的分享文件"), "the tip of the new share");
            string msg;
            // Once the tip has shown, the unread count must come back as "0".
            Until(() => new ShareBiz().GetUnReadShareCount(new ShareCountParam(), out msg).Msg == "0", "the shares marked read");

            DataGridView grid = Get<DataGridView>(main, "skinDgv_main");
            int row = Array.IndexOf(Rows(main), "他人分享");
            // Raises a left-button double-click on column 2 of the shared-with-me folder row, as a
            // user's double-click would.
            typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(2, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)) });
            Until(() => Rows(main).Contains("备份.zip"), "备份.zip under 他人分享");
            // NickName is the sharing account's name, not the colleague's.
            Assert.Equal("演示企业", File(main, "备份.zip").NickName);
            // Home, then 他人分享 from the message icon: its row menu copies into one's own space and does not move.
            Click(Get<Control>(main, "skinPanel_path").Controls.OfType<PictureBox>().First());
            Until(() => !Rows(main).Contains("备份.zip"), "home");
            Click(Get<Control>(main, "skinPicbox_msg"));
            Until(() => Rows(main).Contains("备份.zip"), "备份.zip under 他人分享 from the message icon");
            // For a file shared with this account, the row menu allows copy but not move.
            Cell(grid, "CellMouseEnter", Array.IndexOf(Rows(main), "备份.zip"), "More");
            Assert.True(Get<ToolStripMenuItem>(main, "copy_MenuItem").Enabled);
            Assert.False(Get<ToolStripMenuItem>(main, "move_MenuItem").Enabled);
            // Quit, which puts the tip away before the program ends.
            Get<ToolStripMenuItem>(main, "end_MenuItem").PerformClick();
        }

        [Fact]
        public void A_file_added_to_the_favourites_is_listed_there_and_removed() => Run(server, Favorites);

        internal static void Favorites()
        {
            Main main = Start("13800000000", "abc123456");
            DataGridView grid = Get<DataGridView>(main, "skinDgv_main");
            // The file must already be in this account's main list; Array.IndexOf gives -1
            // otherwise.
            int row = Array.IndexOf(Rows(main), "备份.zip");
            // The row's menu, as its More column opens it.
            Cell(grid, "CellMouseEnter", row, "More");
            Get<ContextMenuStrip>(main, "skinContextMenuStrip_more").Tag = grid.Rows[row].Tag;
            Get<ToolStripMenuItem>(main, "favorites_MenuItem").PerformClick();
            Until(() => Ui.Dialogs.Contains("收藏成功"), "the favourite added");

            Get<TabControl>(main, "skinTabControl_menu").SelectedTab = Get<TabPage>(main, "skinTabPage_favorites");
            Click(Get<TabControl>(main, "skinTabControl_menu"));
            DataGridView favorites = Get<DataGridView>(main, "skinDgv_favorites");
            // Exactly one favourite, named after the file, with the owner's name in its own
            // column.
            Until(() => favorites.Rows.Count == 1 && favorites.Rows[0].Cells["dgvCol_sc_name"].Value.ToString() == "备份.zip", "the favourites list");
            Assert.Equal("演示企业", favorites.Rows[0].Cells["dgvCol_sc_uname"].Value);

            Cell(favorites, "CellMouseEnter", 0, "dgvCol_sc_cancel");
            // The cancel cell removes the favourite, and the list must empty.
            Cell(favorites, "CellClick", 0, "dgvCol_sc_cancel");
            Until(() => favorites.Rows.Count == 0, "the favourite removed");
            Assert.Contains("取消收藏成功", Ui.Dialogs);
        }

        #region helpers (in the child)

        /// <summary>Logs in (a sub-account of parent) with the page addresses Program sets; Ui answers the boxes.</summary>
        static Main Start(string name, string password, string parent = null)
        {
            string msg;
            // The share address comes from the server's config; links copied in the grid are built
            // from it.
            Server.ShareHostUrl = new AccountBiz().RalvoriaConfig(out msg).Msg.ShareHostUrl;
            Ui.Answer();
            LogIn(name, password, parent);
            return WaitForMain();
        }

        static FilesEntity File(Main main, string name)
        {
            // Single throws unless exactly one row of that name is shown.
            return Get<DataGridView>(main, "skinDgv_main").Rows.Cast<DataGridViewRow>().Select(r => (FilesEntity)r.Tag).Single(f => f.Name == name);
        }

        /// <summary>Raises a grid event of the main window on a cell, as the mouse does.</summary>
        internal static void Cell(DataGridView grid, string e, int row, string column)
        {
            // e names a protected DataGridView method taking DataGridViewCellEventArgs, such as
            // CellClick or CellMouseEnter; the column is found by name.
            typeof(DataGridView).GetMethod("On" + e, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        /// <summary>Shares f with a colleague as the dialog's colleague tab does.</summary>
        static void Share(FilesEntity f, string colleague)
        {
            string msg;
            // The colleague is found among the share users by nickname and must be unique.
            string id = new ShareBiz().GetShareUserList(new ShareUserParam(), out msg).Msg.Single(u => u.NickName == colleague).Id;
            // ShareType is 1 for a folder and 0 otherwise; the sender is the UserId stored in
            // SysSet.ini.
            ShareThreadEvent.SendShareFile(new ShareFileParam
            {
                SharedUserId = FileTools.ReadSysSetIniString("UserId"), ShareName = f.Name, ShareType = f.Type == FileType.folder ? 1 : 0, UserIds = new List<string> { id },
                DetailsEntity = new List<SharedFoldersDetailsEntity> { new SharedFoldersDetailsEntity { FolderId = f.Id, FoldersUserId = f.UserId } }
            });
        }

        /// <summary>A link to f made as the dialog's link tab makes it; Id is the new link's.</summary>
        static ShareLinkParam Link(FilesEntity f, bool encrypt, int days)
        {
            // ShareType is always 1 here; an extraction code is generated only when encrypted;
            // ExpDateTime is now plus days, so -1 gives a link already expired.
            var link = new ShareLinkParam
            {
                SharedUserId = FileTools.ReadSysSetIniString("UserId"), ShareName = f.Name, ShareType = 1, IfEncrypt = encrypt ? 1 : 0,
                ExtractCode = encrypt ? CommonMethod.GenerateNumberCode() : string.Empty, ExpDateTime = DateTime.Now.AddDays(days).ToString("yyyy-MM-dd HH:mm:ss"),
                DetailsEntity = new List<SharedLinksDetailsEntity> { new SharedLinksDetailsEntity { FolderId = f.Id, FoldersUserId = f.UserId } }
            };
            ShareThreadEvent.GenerateShareLink(link);
            return link;
        }

        #endregion
    }
}
