/*
 * Builds the main window in code: five tabs for files, shares, transfers, favorites and auto
 * backup, placed below a header bar and above a footer. Small helpers give every grid, column,
 * separator line and menu item the same settings. Handlers are wired as each control is made, and
 * the window handle is created at the end. Dispose unhooks the send-handler events and disposes
 * the tray icon itself.
 */
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace RALVORIA.Client
{
    partial class Main
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Both events are reached through the type, so unhooking them stops a disposed
                // form from being kept alive and called.
                SendHandler.SendHandlerMain.eventSend -= ReceiveParam;
                SendHandler.SendHandlerMain.callBackEventSend -= ReceiveParam;
                components.Dispose();
                // Mono's NotifyIcon(IContainer) does not add itself to the container.
                notifyIcon_msg.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private DataGridViewColumn NewColumn(DataGridViewColumn column, string name, string dataPropertyName, string headerText, int width)
        {
            column.Name = name;
            column.DataPropertyName = dataPropertyName;
            column.HeaderText = headerText;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            // A width of zero or less makes the column fill the remaining space; the file name
            // columns pass 0.
            if (width > 0)
                column.Width = width;
            else
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Image columns zoom their picture to fit the cell.
            if (column is DataGridViewImageColumn)
                ((DataGridViewImageColumn)column).ImageLayout = DataGridViewImageCellLayout.Zoom;
            return column;
        }

        private void SetGrid(SkinDataGridView grid, string name)
        {
            grid.Name = name;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            // AutoGenerateColumns is off, so only the columns added here appear when data is
            // bound, matched by DataPropertyName.
            grid.AutoGenerateColumns = false;
            grid.BackgroundColor = Color.White;
            grid.BorderStyle = BorderStyle.None;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            grid.ColumnHeadersHeight = 30;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.Dock = DockStyle.Fill;
            grid.GridColor = Color.FromArgb(237, 243, 247);
            grid.MultiSelect = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.RowTemplate.Height = 38;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private SkinLine NewLine(string name)
        {
            return new SkinLine { Name = name, LineColor = Color.FromArgb(237, 243, 247), Size = new Size(1, 30), Visible = false };
        }

        private ToolStripMenuItem NewMenuItem(string name, string text)
        {
            return new ToolStripMenuItem { Name = name, Text = text };
        }

        private ToolStripButton NewToolButton(string name, string text)
        {
            return new ToolStripButton { Name = name, Text = text };
        }

        private SkinPictureBox HeaderIcon(string name, int x, Image image)
        {
            // Header icons are anchored to the top right, so they follow the right edge as the
            // window resizes; their x positions step down by 25 from 770.
            return new SkinPictureBox { Name = name, Anchor = AnchorStyles.Top | AnchorStyles.Right, BackColor = Color.Transparent, Cursor = Cursors.Hand, Image = image, Location = new Point(x, 20), Size = new Size(14, 14), SizeMode = PictureBoxSizeMode.CenterImage };
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            Font font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Color blue = Color.FromArgb(51, 153, 254);
            Color line = Color.FromArgb(237, 243, 247);

            this.imageList_selectpath = new ImageList(this.components);
            this.folderBrowserDialog_grasp = new FolderBrowserDialog();
            this.openFileDialog_grasp = new OpenFileDialog { Multiselect = true };
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            this.timer.Enabled = true;
            this.miniToolStrip = new SkinToolStrip { Name = "miniToolStrip" };
            this.skinToolStrip1 = new SkinToolStrip { Name = "skinToolStrip1" };

            #region 菜单
            this.base_MenuItem = NewMenuItem("base_MenuItem", "基本设置");
            this.acc_MenuItem = NewMenuItem("acc_MenuItem", "账号管理");
            this.bak_MenuItem = NewMenuItem("bak_MenuItem", "备份设置");
            this.version_MenuItem = NewMenuItem("version_MenuItem", "版本信息");
            this.skinContextMenuStrip_setting = new SkinContextMenuStrip { Name = "skinContextMenuStrip_setting", Font = font };
            this.skinContextMenuStrip_setting.Items.AddRange(new ToolStripItem[] { this.base_MenuItem, this.acc_MenuItem, this.bak_MenuItem, this.version_MenuItem });
            this.base_MenuItem.Click += new System.EventHandler(this.base_MenuItem_Click);
            this.acc_MenuItem.Click += new System.EventHandler(this.acc_MenuItem_Click);
            this.bak_MenuItem.Click += new System.EventHandler(this.bak_MenuItem_Click);
            this.version_MenuItem.Click += new System.EventHandler(this.version_MenuItem_Click);

            this.ret_MenuItem = NewMenuItem("ret_MenuItem", "打开主界面");
            this.exit_MenuItem = NewMenuItem("exit_MenuItem", "注销");
            this.end_MenuItem = NewMenuItem("end_MenuItem", "退出");
            this.skinContextMenuStrip_bar = new SkinContextMenuStrip { Name = "skinContextMenuStrip_bar", Font = font };
            this.skinContextMenuStrip_bar.Items.AddRange(new ToolStripItem[] { this.ret_MenuItem, this.exit_MenuItem, this.end_MenuItem });
            this.ret_MenuItem.Click += new System.EventHandler(this.ret_MenuItem_Click);
            this.exit_MenuItem.Click += new System.EventHandler(this.exit_MenuItem_Click);
            this.end_MenuItem.Click += new System.EventHandler(this.end_MenuItem_Click);

            this.open_MenuItem = NewMenuItem("open_MenuItem", "打开");
            this.down_MenuItem = NewMenuItem("down_MenuItem", "下载");
            this.move_MenuItem = NewMenuItem("move_MenuItem", "移动到");
            this.copy_MenuItem = NewMenuItem("copy_MenuItem", "复制到");
            this.rename_MenuItem = NewMenuItem("rename_MenuItem", "重命名");
            this.share_MenuItem = NewMenuItem("share_MenuItem", "分享");
            this.favorites_MenuItem = NewMenuItem("favorites_MenuItem", "收藏");
            this.share_MenuItem.Click += new System.EventHandler(this.share_MenuItem_Click);
            this.favorites_MenuItem.Click += new System.EventHandler(this.favorites_MenuItem_Click);
            this.visible_MenuItem = NewMenuItem("visible_MenuItem", "可见范围");
            this.delete_MenuItem = NewMenuItem("delete_MenuItem", "删除");
            this.down_MenuItem.Click += new System.EventHandler(this.down_MenuItem_Click);
            this.move_MenuItem.Click += new System.EventHandler(this.move_MenuItem_Click);
            this.copy_MenuItem.Click += new System.EventHandler(this.copy_MenuItem_Click);
            this.rename_MenuItem.Click += new System.EventHandler(this.rename_MenuItem_Click);
            this.delete_MenuItem.Click += new System.EventHandler(this.delete_MenuItem_Click);
            this.open_MenuItem.Click += new System.EventHandler(this.open_MenuItem_Click);
            this.skinContextMenuStrip_more = new SkinContextMenuStrip { Name = "skinContextMenuStrip_more", Font = font };
            this.skinContextMenuStrip_more.Items.AddRange(new ToolStripItem[] { this.open_MenuItem, this.down_MenuItem, this.move_MenuItem, this.copy_MenuItem, this.rename_MenuItem, this.share_MenuItem, this.favorites_MenuItem, this.visible_MenuItem, this.delete_MenuItem });
            this.visible_MenuItem.Click += new System.EventHandler(this.visible_MenuItem_Click);

            this.open_MenuItem_favorites = NewMenuItem("open_MenuItem_favorites", "打开");
            this.download_MenuItem_favorites = NewMenuItem("download_MenuItem_favorites", "下载");
            this.share_MenuItem_favorites = NewMenuItem("share_MenuItem_favorites", "分享");
            this.del_MenuItem_favorites = NewMenuItem("del_MenuItem_favorites", "取消收藏");
            this.skinContextMenuStrip_favorites = new SkinContextMenuStrip { Name = "skinContextMenuStrip_favorites", Font = font };
            this.skinContextMenuStrip_favorites.Items.AddRange(new ToolStripItem[] { this.open_MenuItem_favorites, this.download_MenuItem_favorites, this.share_MenuItem_favorites, this.del_MenuItem_favorites });
            this.open_MenuItem_favorites.Click += new System.EventHandler(this.open_MenuItem_favorites_Click);
            this.download_MenuItem_favorites.Click += new System.EventHandler(this.download_MenuItem_favorites_Click);
            this.share_MenuItem_favorites.Click += new System.EventHandler(this.share_MenuItem_favorites_Click);
            this.del_MenuItem_favorites.Click += new System.EventHandler(this.del_MenuItem_favorites_Click);
            #endregion

            #region notifyIcon_msg
            this.notifyIcon_msg = new NotifyIcon(this.components);
            this.notifyIcon_msg.ContextMenuStrip = this.skinContextMenuStrip_bar;
            this.notifyIcon_msg.Icon = ((Icon)(resources.GetObject("notifyIcon_msg.Icon")));
            this.notifyIcon_msg.Text = "企业云盘";
            this.notifyIcon_msg.Visible = true;
            this.notifyIcon_msg.MouseDoubleClick += new MouseEventHandler(this.notifyIcon_msg_MouseDoubleClick);
            #endregion

            #region 标题栏 panel5
            this.panel5 = new Panel { Name = "panel5", BackColor = blue, Dock = DockStyle.Top, Size = new Size(800, 63) };
            this.skinPicBox_close = HeaderIcon("skinPicBox_close", 770, global::RALVORIA.Client.Properties.Resources.setclosenew);
            this.skinPicBox_max = HeaderIcon("skinPicBox_max", 745, null);
            this.skinPicBox_min = HeaderIcon("skinPicBox_min", 720, null);
            this.skinPicBox_help = HeaderIcon("skinPicBox_help", 695, null);
            this.skinPicBox_setting = HeaderIcon("skinPicBox_setting", 670, null);
            this.skinPicbox_msg = HeaderIcon("skinPicbox_msg", 645, null);
            this.skinPicbox_info = HeaderIcon("skinPicbox_info", 600, null);
            this.skinLbl_info = new SkinLabel { Name = "skinLbl_info", Anchor = AnchorStyles.Top | AnchorStyles.Right, AutoSize = true, BackColor = Color.Transparent, Cursor = Cursors.Hand, Font = font, ForeColor = Color.White, Location = new Point(620, 22) };
            this.skinBtn_gis = new SkinButton { Name = "skinBtn_gis", Anchor = AnchorStyles.Top | AnchorStyles.Right, BackColor = Color.Transparent, Font = font, ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Location = new Point(500, 17), Size = new Size(70, 26), Text = "GIS客户端" };
            this.skinLbl_clear = new SkinLabel { Name = "skinLbl_clear", AutoSize = true, BackColor = Color.Transparent, Cursor = Cursors.Hand, Font = font, ForeColor = blue, Location = new Point(10, 8), Text = "清空记录" };
            this.panel5.Controls.Add(this.skinPicBox_close);
            this.panel5.Controls.Add(this.skinPicBox_max);
            this.panel5.Controls.Add(this.skinPicBox_min);
            this.panel5.Controls.Add(this.skinPicBox_help);
            this.panel5.Controls.Add(this.skinPicBox_setting);
            this.panel5.Controls.Add(this.skinPicbox_msg);
            this.panel5.Controls.Add(this.skinLbl_info);
            this.panel5.Controls.Add(this.skinPicbox_info);
            this.panel5.Controls.Add(this.skinBtn_gis);
            this.skinPicBox_close.Click += new System.EventHandler(this.skinPicBox_close_Click);
            this.skinPicBox_max.Click += new System.EventHandler(this.skinPicBox_max_Click);
            this.skinPicBox_min.Click += new System.EventHandler(this.skinPicBox_min_Click);
            this.skinPicBox_setting.Click += new System.EventHandler(this.skinPicBox_setting_Click);
            this.skinPicbox_info.Click += new System.EventHandler(this.skin_info_Click);
            this.skinLbl_info.Click += new System.EventHandler(this.skin_info_Click);
            this.skinPicbox_msg.Click += new System.EventHandler(this.skinPicbox_msg_Click);
            this.skinBtn_gis.Click += new System.EventHandler(this.skinBtn_gis_Click);
            #endregion

            #region 服务提示 skinPanel_title
            this.skinPanel_title = new SkinPanel { Name = "skinPanel_title", BackColor = Color.FromArgb(255, 248, 220), Dock = DockStyle.Top, Size = new Size(800, 22), Visible = false };
            this.tipmessagelable = new SkinLabel { Name = "tipmessagelable", AutoSize = true, BackColor = Color.Transparent, Font = font, ForeColor = Color.DarkOrange, Location = new Point(400, 3) };
            this.skinPanel_title.Controls.Add(this.tipmessagelable);
            #endregion

            #region 底栏 skinPanel_footer
            this.skinPanel_footer = new SkinPanel { Name = "skinPanel_footer", BackColor = Color.White, Dock = DockStyle.Bottom, Size = new Size(800, 36) };
            this.skinLine_footer = new SkinLine { Name = "skinLine_footer", Dock = DockStyle.Top, Height = 1, LineColor = line };
            this.skinLbl_MainCount = new SkinLabel { Name = "skinLbl_MainCount", AutoSize = true, BackColor = Color.Transparent, Font = font, ForeColor = Color.DimGray, Location = new Point(12, 11), Text = "共0项" };
            this.skinProgressBar_size = new SkinProgressBar { Name = "skinProgressBar_size", Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(630, 14), Size = new Size(150, 10) };
            this.skinlbl_Size = new SkinLabel { Name = "skinlbl_Size", Anchor = AnchorStyles.Top | AnchorStyles.Right, AutoSize = true, BackColor = Color.Transparent, Font = font, ForeColor = Color.DimGray, Location = new Point(540, 11) };
            this.skinPanel_footer.Controls.Add(this.skinLbl_MainCount);
            this.skinPanel_footer.Controls.Add(this.skinlbl_Size);
            this.skinPanel_footer.Controls.Add(this.skinProgressBar_size);
            this.skinPanel_footer.Controls.Add(this.skinLine_footer);
            #endregion

            #region 文件 skinTabPage_main
            this.toolStripItem_NewFolder = NewMenuItem("toolStripItem_NewFolder", "新建文件夹");
            this.toolStripItem_NewWord = NewMenuItem("toolStripItem_NewWord", "Word文档");
            this.toolStripItem_NewExcel = NewMenuItem("toolStripItem_NewExcel", "Excel表格");
            this.toolStripItem_NewPpt = NewMenuItem("toolStripItem_NewPpt", "PPT演示文稿");
            this.toolStripItem_NewWord.Click += new System.EventHandler(this.toolStripItem_NewWord_Click);
            this.toolStripItem_NewExcel.Click += new System.EventHandler(this.toolStripItem_NewExcel_Click);
            this.toolStripItem_NewPpt.Click += new System.EventHandler(this.toolStripItem_NewPpt_Click);
            this.toolStripBtn_newitem = new ToolStripDropDownButton { Name = "toolStripBtn_newitem", Text = "新建", DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            this.toolStripBtn_newitem.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripItem_NewFolder, this.toolStripItem_NewWord, this.toolStripItem_NewExcel, this.toolStripItem_NewPpt });
            this.toolStripItem_uploadfile = NewMenuItem("toolStripItem_uploadfile", "上传文件");
            this.toolStripItem_uploadfolder = NewMenuItem("toolStripItem_uploadfolder", "上传文件夹");
            this.toolStripBtn_upload = new ToolStripDropDownButton { Name = "toolStripBtn_upload", Text = "上传", DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            this.toolStripBtn_upload.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripItem_uploadfile, this.toolStripItem_uploadfolder });
            this.toolStripBtn_open = NewToolButton("toolStripBtn_open", "打开");
            this.toolStripBtn_share = NewToolButton("toolStripBtn_share", "分享");
            this.toolStripBtn_share.Click += new System.EventHandler(this.toolStripBtn_share_Click);
            this.toolStripBtn_open.Click += new System.EventHandler(this.toolStripBtn_open_Click);
            this.toolStripBtn_download = NewToolButton("toolStripBtn_download", "下载");
            this.toolStripBtn_move = NewToolButton("toolStripBtn_move", "移动");
            this.toolStripBtn_copy = NewToolButton("toolStripBtn_copy", "复制");
            this.toolStripBtn_delete = NewToolButton("toolStripBtn_delete", "删除");
            this.toolStripBtn_ref = NewToolButton("toolStripBtn_ref", "刷新");
            this.toolStripBtn_ref.Click += new System.EventHandler(this.toolStripBtn_ref_Click);
            this.toolStripItem_NewFolder.Click += new System.EventHandler(this.toolStripItem_NewFolder_Click);
            this.toolStripItem_uploadfile.Click += new System.EventHandler(this.toolStripItem_uploadfile_Click);
            this.toolStripItem_uploadfolder.Click += new System.EventHandler(this.toolStripItem_uploadfolder_Click);
            this.toolStripBtn_download.Click += new System.EventHandler(this.toolStripBtn_download_Click);
            this.toolStripBtn_move.Click += new System.EventHandler(this.toolStripBtn_move_Click);
            this.toolStripBtn_copy.Click += new System.EventHandler(this.toolStripBtn_copy_Click);
            this.toolStripBtn_delete.Click += new System.EventHandler(this.toolStripBtn_delete_Click);
            this.skinToolStrip_operat = new SkinToolStrip { Name = "skinToolStrip_operat", BackColor = Color.White, Dock = DockStyle.Fill, Font = font, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
            this.skinToolStrip_operat.Items.AddRange(new ToolStripItem[] { this.toolStripBtn_newitem, this.toolStripBtn_upload, this.toolStripBtn_open, this.toolStripBtn_share, this.toolStripBtn_download, this.toolStripBtn_move, this.toolStripBtn_copy, this.toolStripBtn_delete, this.toolStripBtn_ref });

            this.panel6 = new Panel { Name = "panel6", Dock = DockStyle.Right, Width = 250 };
            this.skinTxtBox_Search = new SkinTextBox { Name = "skinTxtBox_Search", BorderStyle = BorderStyle.FixedSingle, Font = font, Location = new Point(10, 8), Size = new Size(170, 24), WaterText = "搜索文件名" };
            this.btnSearch = new SkinButton { Name = "btnSearch", Font = font, Location = new Point(185, 7), Size = new Size(55, 26), Text = "搜索" };
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.panel6.Controls.Add(this.skinTxtBox_Search);
            this.panel6.Controls.Add(this.btnSearch);

            this.skinPanel_btn = new SkinPanel { Name = "skinPanel_btn", BackColor = Color.White, Dock = DockStyle.Top, Height = 40 };
            this.skinPanel_btn.Controls.Add(this.skinToolStrip_operat);
            this.skinPanel_btn.Controls.Add(this.panel6);
            this.skinPanel_operatfg = new Panel { Name = "skinPanel_operatfg", BackColor = line, Dock = DockStyle.Top, Height = 1 };

            this.toolStripBtn_back = NewToolButton("toolStripBtn_back", "后退");
            this.toolStripBtn_forward = NewToolButton("toolStripBtn_forward", "前进");
            this.toolStripBtn_back.Click += new System.EventHandler(this.toolStripBtn_back_Click);
            this.toolStripBtn_forward.Click += new System.EventHandler(this.toolStripBtn_forward_Click);
            this.skinToolStrip_path = new SkinToolStrip { Name = "skinToolStrip_path", AutoSize = false, BackColor = Color.White, Dock = DockStyle.Left, Font = font, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow, RenderMode = ToolStripRenderMode.System, Width = 100 };
            this.skinToolStrip_path.Items.AddRange(new ToolStripItem[] { this.toolStripBtn_back, this.toolStripBtn_forward });
            this.skinPanel_path = new SkinPanel { Name = "skinPanel_path", BackColor = Color.White, Dock = DockStyle.Fill };
            this.panel1 = new Panel { Name = "panel1", Dock = DockStyle.Top, Height = 34 };
            this.panel1.Controls.Add(this.skinPanel_path);
            this.panel1.Controls.Add(this.skinToolStrip_path);
            this.skinLine_fg = new SkinLine { Name = "skinLine_fg", Dock = DockStyle.Top, Height = 1, LineColor = line };

            this.FileSel = new DataGridViewCheckBoxColumn();
            this.FileIcon = new DataGridViewImageColumn();
            this.FileName = new DataGridViewTextBoxColumn();
            this.FileTotalSize = new DataGridViewTextBoxColumn();
            this.GetPwd = new DataGridViewImageColumn();
            this.DownLoad = new DataGridViewImageColumn();
            this.Delete = new DataGridViewImageColumn();
            this.UName = new DataGridViewTextBoxColumn();
            this.CreatedTime = new DataGridViewTextBoxColumn();
            this.More = new DataGridViewImageColumn();
            this.Share = new DataGridViewImageColumn();
            this.skinDgv_main = new SkinDataGridView();
            SetGrid(this.skinDgv_main, "skinDgv_main");
            this.skinDgv_main.Columns.AddRange(new DataGridViewColumn[] {
                NewColumn(this.FileSel, "FileSel", "FileSel", "", 30), NewColumn(this.FileIcon, "FileIcon", "FileIcon", "", 30),
                NewColumn(this.FileName, "FileName", "FileName", "文件名", 0), NewColumn(this.FileTotalSize, "FileTotalSize", "FileTotalSize", "大小", 80),
                NewColumn(this.GetPwd, "GetPwd", "GetPwd", "", 28), NewColumn(this.DownLoad, "DownLoad", "DownLoad", "", 28), NewColumn(this.Delete, "Delete", "Delete", "", 28),
                NewColumn(this.UName, "UName", "UName", "上传者", 90), NewColumn(this.CreatedTime, "CreatedTime", "CreatedTime", "修改时间", 140),
                NewColumn(this.More, "More", "More", "", 28), NewColumn(this.Share, "Share", "Share", "", 28) });
            this.skinDgv_main.Sorted += new System.EventHandler(this.skinDgv_main_Sorted);
            this.skinDgv_main.CellEndEdit += new DataGridViewCellEventHandler(this.skinDgv_main_CellEndEdit);
            this.gifBox1 = new GifBox { Name = "gifBox1", Anchor = AnchorStyles.None, BackColor = Color.White, Image = global::RALVORIA.Client.Properties.Resources.loading_1, Location = new Point(370, 150), Size = new Size(40, 40), Visible = false };
            this.catlogLabel = new SkinLabel { Name = "catlogLabel", Anchor = AnchorStyles.Left | AnchorStyles.Right, BackColor = Color.White, Font = font, ForeColor = Color.Gray, Location = new Point(0, 160), Size = new Size(780, 30), Text = "无数据", TextAlign = ContentAlignment.MiddleCenter, Visible = false };
            this.gifBox_loading = new GifBox { Name = "gifBox_loading", Anchor = AnchorStyles.None, Image = global::RALVORIA.Client.Properties.Resources.loading_1, Location = new Point(370, 150), Size = new Size(40, 40), Visible = false };
            Panel mainList = new Panel { Dock = DockStyle.Fill, Size = new Size(792, 376) };
            mainList.Controls.Add(this.gifBox1);
            mainList.Controls.Add(this.catlogLabel);
            mainList.Controls.Add(this.gifBox_loading);
            mainList.Controls.Add(this.skinDgv_main);

            this.skinTabPage_main = new SkinTabPage { Name = "skinTabPage_main", BackColor = Color.White, Text = "我的文件" };
            this.skinTabPage_main.Controls.Add(mainList);
            this.skinTabPage_main.Controls.Add(this.skinLine_fg);
            this.skinTabPage_main.Controls.Add(this.panel1);
            this.skinTabPage_main.Controls.Add(this.skinPanel_operatfg);
            this.skinTabPage_main.Controls.Add(this.skinPanel_btn);
            #endregion

            #region 分享 skinTabPage_share
            this.dgvCol_sf_select = new DataGridViewCheckBoxColumn();
            this.dgvCol_sf_icon = new DataGridViewImageColumn();
            this.dgvCol_sf_name = new DataGridViewTextBoxColumn();
            this.dgvCol_sf_cancel = new DataGridViewImageColumn();
            this.dgvCol_sf_recuser = new DataGridViewTextBoxColumn();
            this.dgvCol_sf_cdate = new DataGridViewTextBoxColumn();
            this.skinDgv_sharefolder = new SkinDataGridView();
            SetGrid(this.skinDgv_sharefolder, "skinDgv_sharefolder");
            this.skinDgv_sharefolder.Columns.AddRange(new DataGridViewColumn[] {
                NewColumn(this.dgvCol_sf_select, "dgvCol_sf_select", "FileSel", "", 30), NewColumn(this.dgvCol_sf_icon, "dgvCol_sf_icon", "FileIcon", "", 30),
                NewColumn(this.dgvCol_sf_name, "dgvCol_sf_name", "Name", "文件名", 0), NewColumn(this.dgvCol_sf_cancel, "dgvCol_sf_cancel", "Cancel", "", 28),
                NewColumn(this.dgvCol_sf_recuser, "dgvCol_sf_recuser", "RecUser", "分享给", 120), NewColumn(this.dgvCol_sf_cdate, "dgvCol_sf_cdate", "CDate", "分享时间", 140) });
            this.skinDgv_sharefolder.CellFormatting += new DataGridViewCellFormattingEventHandler(this.skinDgv_sharefolder_CellFormatting);
            this.skinDgv_sharefolder.DataError += new DataGridViewDataErrorEventHandler(this.skinDgv_sharefolder_DataError);
            this.skinLine1_folder = NewLine("skinLine1_folder");
            this.skinLine2_folder = NewLine("skinLine2_folder");
            this.skinLine3_folder = NewLine("skinLine3_folder");
            this.skinLine4_folder = NewLine("skinLine4_folder");
            this.skinTabPage_folder = new SkinTabPage { Name = "skinTabPage_folder", BackColor = Color.White, Text = "内部分享" };
            this.skinTabPage_folder.Controls.AddRange(new Control[] { this.skinLine1_folder, this.skinLine2_folder, this.skinLine3_folder, this.skinLine4_folder, this.skinDgv_sharefolder });

            this.dgvCol_sl_select = new DataGridViewCheckBoxColumn();
            this.dgvCol_sl_lock = new DataGridViewImageColumn();
            this.dgvCol_sl_icon = new DataGridViewImageColumn();
            this.dgvCol_sl_name = new DataGridViewTextBoxColumn();
            this.dgvCol_sl_copy = new DataGridViewImageColumn();
            this.dgvCol_sl_cancel = new DataGridViewImageColumn();
            this.dgvCol_sl_cdate = new DataGridViewTextBoxColumn();
            this.dgvCol_sl_edate = new DataGridViewTextBoxColumn();
            this.dgvCol_sl_num = new DataGridViewTextBoxColumn();
            this.skinDgv_sharelinks = new SkinDataGridView();
            SetGrid(this.skinDgv_sharelinks, "skinDgv_sharelinks");
            this.skinDgv_sharelinks.Columns.AddRange(new DataGridViewColumn[] {
                NewColumn(this.dgvCol_sl_select, "dgvCol_sl_select", "FileSel", "", 30), NewColumn(this.dgvCol_sl_lock, "dgvCol_sl_lock", "FileLock", "", 28),
                NewColumn(this.dgvCol_sl_icon, "dgvCol_sl_icon", "FileIcon", "", 30), NewColumn(this.dgvCol_sl_name, "dgvCol_sl_name", "Name", "文件名", 0),
                NewColumn(this.dgvCol_sl_copy, "dgvCol_sl_copy", "Copy", "", 28), NewColumn(this.dgvCol_sl_cancel, "dgvCol_sl_cancel", "Cancel", "", 28),
                NewColumn(this.dgvCol_sl_cdate, "dgvCol_sl_cdate", "CDate", "分享时间", 130), NewColumn(this.dgvCol_sl_edate, "dgvCol_sl_edate", "EDate", "失效时间", 130),
                NewColumn(this.dgvCol_sl_num, "dgvCol_sl_num", "Num", "浏览次数", 70) });
            this.skinDgv_sharelinks.CellFormatting += new DataGridViewCellFormattingEventHandler(this.skinDgv_sharelinks_CellFormatting);
            this.skinDgv_sharelinks.DataError += new DataGridViewDataErrorEventHandler(this.skinDgv_sharelinks_DataError);
            this.skinLine1_link = NewLine("skinLine1_link");
            this.skinLine2_link = NewLine("skinLine2_link");
            this.skinLine3_link = NewLine("skinLine3_link");
            this.skinLine4_link = NewLine("skinLine4_link");
            this.skinLine5_link = NewLine("skinLine5_link");
            this.skinTabPage_link = new SkinTabPage { Name = "skinTabPage_link", BackColor = Color.White, Text = "链接分享" };
            this.skinTabPage_link.Controls.AddRange(new Control[] { this.skinLine1_link, this.skinLine2_link, this.skinLine3_link, this.skinLine4_link, this.skinLine5_link, this.skinDgv_sharelinks });

            this.skinTabControlShare = new SkinTabControl { Name = "skinTabControlShare", Dock = DockStyle.Fill, Font = font };
            this.skinTabControlShare.Controls.Add(this.skinTabPage_folder);
            this.skinTabControlShare.Controls.Add(this.skinTabPage_link);
            this.skinTabControlShare.Selected += new TabControlEventHandler(this.skinTabControlShare_Selected);

            this.skinBtn_shareRef = new SkinButton { Name = "skinBtn_shareRef", Font = font, Location = new Point(10, 7), Size = new Size(70, 26), Text = "刷新" };
            this.skinBtn_sharecancel = new SkinButton { Name = "skinBtn_sharecancel", Font = font, Location = new Point(90, 7), Size = new Size(80, 26), Text = "取消分享" };
            this.skinBtn_shareRef.Click += new System.EventHandler(this.skinBtn_shareRef_Click);
            this.skinBtn_sharecancel.Click += new System.EventHandler(this.skinBtn_sharecancel_Click);
            this.skinBtn_shareRef.MouseEnter += new System.EventHandler(this.skinBtn_MouseEnter);
            this.skinBtn_shareRef.MouseLeave += new System.EventHandler(this.skinBtn_MouseLeave);
            this.skinBtn_sharecancel.MouseEnter += new System.EventHandler(this.skinBtn_MouseEnter);
            this.skinBtn_sharecancel.MouseLeave += new System.EventHandler(this.skinBtn_MouseLeave);
            this.panel2 = new Panel { Name = "panel2", BackColor = Color.White, Dock = DockStyle.Top, Height = 40 };
            this.panel2.Controls.Add(this.skinBtn_shareRef);
            this.panel2.Controls.Add(this.skinBtn_sharecancel);
            this.skinPanel_sharefg = new Panel { Name = "skinPanel_sharefg", BackColor = line, Dock = DockStyle.Top, Height = 1 };

            this.skinTabPage_share = new SkinTabPage { Name = "skinTabPage_share", BackColor = Color.White, Text = "我的分享" };
            this.skinTabPage_share.Controls.Add(this.skinTabControlShare);
            this.skinTabPage_share.Controls.Add(this.skinPanel_sharefg);
            this.skinTabPage_share.Controls.Add(this.panel2);
            #endregion

            #region 传输 skinTabPage_transfer
            this.skinLabel_uploadlist = new SkinLabel { Name = "skinLabel_uploadlist", Anchor = AnchorStyles.Left | AnchorStyles.Right, Font = font, ForeColor = Color.Gray, Location = new Point(0, 120), Size = new Size(770, 30), Text = "暂无上传任务", TextAlign = ContentAlignment.MiddleCenter };
            this.skinPanel_UploadList = new SkinPanel { Name = "skinPanel_UploadList", AutoScroll = true, BackColor = Color.White, Dock = DockStyle.Fill, Size = new Size(770, 390) };
            this.skinPanel_UploadList.Controls.Add(this.skinLabel_uploadlist);
            this.skinTabPageup = new SkinTabPage { Name = "skinTabPageup", BackColor = Color.White, Text = "正在上传" };
            this.skinTabPageup.Controls.Add(this.skinPanel_UploadList);
            this.skinLabel_downloadlist = new SkinLabel { Name = "skinLabel_downloadlist", Anchor = AnchorStyles.Left | AnchorStyles.Right, Font = font, ForeColor = Color.Gray, Location = new Point(0, 120), Size = new Size(770, 30), Text = "暂无下载任务", TextAlign = ContentAlignment.MiddleCenter };
            this.skinPanel_DownLoadList = new SkinPanel { Name = "skinPanel_DownLoadList", AutoScroll = true, BackColor = Color.White, Dock = DockStyle.Fill, Size = new Size(770, 390) };
            this.skinPanel_DownLoadList.Controls.Add(this.skinLabel_downloadlist);
            this.skinTabPagedown = new SkinTabPage { Name = "skinTabPagedown", BackColor = Color.White, Text = "正在下载" };
            this.skinTabPagedown.Controls.Add(this.skinPanel_DownLoadList);
            this.skinTabControllist = new SkinTabControl { Name = "skinTabControllist", Dock = DockStyle.Fill, Font = font };
            this.skinTabControllist.Controls.Add(this.skinTabPageup);
            this.skinTabControllist.Controls.Add(this.skinTabPagedown);
            this.skinTabControllist.SelectedIndexChanged += new System.EventHandler(this.skinTabControllist_SelectedIndexChanged);
            this.panel3 = new Panel { Name = "panel3", BackColor = Color.White, Dock = DockStyle.Top, Height = 30 };
            this.panel3.Controls.Add(this.skinLbl_clear);
            this.skinLbl_clear.Click += new System.EventHandler(this.skinLbl_clear_Click);
            this.skinPanel_transferfg = new Panel { Name = "skinPanel_transferfg", BackColor = line, Dock = DockStyle.Top, Height = 1 };
            this.skinTabPage_transfer = new SkinTabPage { Name = "skinTabPage_transfer", BackColor = Color.White, Text = "传输列表" };
            this.skinTabPage_transfer.Controls.Add(this.skinTabControllist);
            this.skinTabPage_transfer.Controls.Add(this.skinPanel_transferfg);
            this.skinTabPage_transfer.Controls.Add(this.panel3);
            #endregion

            #region 收藏 skinTabPage_favorites
            this.dgvCol_sc_select = new DataGridViewCheckBoxColumn();
            this.dgvCol_sc_icon = new DataGridViewImageColumn();
            this.dgvCol_sc_name = new DataGridViewTextBoxColumn();
            this.dgvCol_sc_size = new DataGridViewTextBoxColumn();
            this.dgvCol_sc_cancel = new DataGridViewImageColumn();
            this.dgvCol_sc_uname = new DataGridViewTextBoxColumn();
            this.dgvCol_sc_cdate = new DataGridViewTextBoxColumn();
            this.skinDgv_favorites = new SkinDataGridView();
            SetGrid(this.skinDgv_favorites, "skinDgv_favorites");
            this.skinDgv_favorites.Columns.AddRange(new DataGridViewColumn[] {
                NewColumn(this.dgvCol_sc_select, "dgvCol_sc_select", "FileSel", "", 30), NewColumn(this.dgvCol_sc_icon, "dgvCol_sc_icon", "FileIcon", "", 30),
                NewColumn(this.dgvCol_sc_name, "dgvCol_sc_name", "FileName", "文件名", 0), NewColumn(this.dgvCol_sc_size, "dgvCol_sc_size", "FileSize", "大小", 80),
                NewColumn(this.dgvCol_sc_cancel, "dgvCol_sc_cancel", "Cancel", "", 28), NewColumn(this.dgvCol_sc_uname, "dgvCol_sc_uname", "UName", "上传者", 90),
                NewColumn(this.dgvCol_sc_cdate, "dgvCol_sc_cdate", "CreatedTime", "收藏时间", 140) });
            this.skinDgv_favorites.CellFormatting += new DataGridViewCellFormattingEventHandler(this.skinDgv_favorites_CellFormatting);
            this.skinDgv_favorites.DataError += new DataGridViewDataErrorEventHandler(this.skinDgv_favorites_DataError);
            this.skinLine1_favorites = NewLine("skinLine1_favorites");
            this.skinLine2_favorites = NewLine("skinLine2_favorites");
            this.skinLine3_favorites = NewLine("skinLine3_favorites");
            this.skinLine4_favorites = NewLine("skinLine4_favorites");
            this.skinLine5_favorites = NewLine("skinLine5_favorites");
            this.skinLine6_favorites = NewLine("skinLine6_favorites");
            this.panel4 = new Panel { Name = "panel4", BackColor = line, Dock = DockStyle.Top, Height = 1 };
            this.skinTabPage_favorites = new SkinTabPage { Name = "skinTabPage_favorites", BackColor = Color.White, Text = "我的收藏" };
            this.skinTabPage_favorites.Controls.AddRange(new Control[] { this.skinLine1_favorites, this.skinLine2_favorites, this.skinLine3_favorites, this.skinLine4_favorites, this.skinLine5_favorites, this.skinLine6_favorites, this.skinDgv_favorites, this.panel4 });
            #endregion

            this.skinTabPage_Autobak = new SkinTabPage { Name = "skinTabPage_Autobak", BackColor = Color.White, Text = "自动备份" };

            #region 主区 skinPanel_main
            this.skinTabControl_menu = new SkinTabControl { Name = "skinTabControl_menu", Dock = DockStyle.Fill, Font = font };
            this.skinTabControl_menu.Controls.Add(this.skinTabPage_main);
            this.skinTabControl_menu.Controls.Add(this.skinTabPage_share);
            this.skinTabControl_menu.Controls.Add(this.skinTabPage_transfer);
            this.skinTabControl_menu.Controls.Add(this.skinTabPage_favorites);
            this.skinTabControl_menu.Controls.Add(this.skinTabPage_Autobak);
            this.skinLbl_Num = new SkinLabel { Name = "skinLbl_Num", BackColor = Color.Red, Font = new Font("微软雅黑", 7.5F), ForeColor = Color.White, Location = new Point(250, 0), Size = new Size(18, 14), Text = "0", TextAlign = ContentAlignment.MiddleCenter, Visible = false };
            this.skinPanel_main = new SkinPanel { Name = "skinPanel_main", BackColor = Color.White, Dock = DockStyle.Fill };
            this.skinPanel_main.Controls.Add(this.skinLbl_Num);
            this.skinPanel_main.Controls.Add(this.skinTabControl_menu);
            #endregion

            // 
            // Main
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CaptionFont = new Font("微软雅黑", 12F);
            this.CaptionHeight = 63;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.skinPanel_main);
            this.Controls.Add(this.skinPanel_title);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.skinPanel_footer);
            this.Font = font;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(800, 600);
            this.Name = "Main";
            this.ShowDrawIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "企业云盘";
            this.Load += new System.EventHandler(this.Main_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
            // Mono lets a worker thread skip Invoke while Load runs unless the handle exists before.
            this.CreateHandle();
        }

        #endregion
    }
}
