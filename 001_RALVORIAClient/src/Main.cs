/*
 * Runs the client's main window. The constructor subscribes to SendHandler events and to the close
 * events, and when the window is shown it runs account, disk and user checks that depend on
 * whether the ini ParentUserId entry is blank or Uuid.Empty. Load runs once: it detaches itself
 * and registers a HandleCreated handler that rereads the visible lists whenever the window is
 * rebuilt. Load_Windows then picks the default tabs and builds the root location from ini and app
 * settings. It hands a clone of that location to fm, wires the grid and transfer-panel events,
 * places the nickname, and starts the background work for unread shares, the websocket and the
 * task search.
 */
#region using
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using RALVORIA.Client.Entity;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Model;
using RALVORIA.Client.Properties;
using RALVORIA.Client.Tools;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Common;
using Amib.Threading;
using Newtonsoft.Json;

using System.ComponentModel;

using System.Drawing.Drawing2D;
using CCWin.SkinControl;
using CCWin;
using System.Web.Script.Serialization;
#endregion

namespace RALVORIA.Client
{
    public partial class Main : CCSkinMain
    {
        # region
        private SendHandler.CopyFormEnum copyType;
        /// <summary>
        /// Created in the constructor with this form. Load_Windows queues three of its methods on
        /// the .NET ThreadPool, so those run off the UI thread.
        /// </summary>
        private MainThreadEvent threadevent;
        /// <summary>
        /// Root location built in Load_Windows. It is static, so every Main instance shares the
        /// last value assigned. fm.Init gets the result of ObjectCopy.Clone(urlparm), not urlparm
        /// itself.
        /// </summary>
        public static FileurlMange.Fileurl_Param urlparm;
        private ImageList imageList_selectpath;
        private SkinTabControl skinTabControllist;
        private SkinTabPage skinTabPageup;
        private SkinTabPage skinTabPagedown;
        private FolderBrowserDialog folderBrowserDialog_grasp;
        private GifBox gifBox1;
        private SkinToolStrip miniToolStrip;
        private SkinPanel skinPanel_btn;
        private SkinToolStrip skinToolStrip_path;
        private ToolStripButton toolStripBtn_forward;
        private NotifyIcon notifyIcon_msg;
        private SkinPanel skinPanel_path;
        private SkinLabel catlogLabel;
        private SkinDataGridView skinDgv_main;
        private SkinPanel skinPanel_title;
        private SkinLabel tipmessagelable;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private ToolStripButton toolStripBtn_back;
        private SkinPictureBox skinPicBox_close;
        private SkinPictureBox skinPicBox_max;
        private SkinPictureBox skinPicBox_min;
        private SkinPictureBox skinPicBox_setting;
        private SkinToolStrip skinToolStrip_operat;
        private ToolStripButton toolStripBtn_ref;
        private SkinPanel skinPanel_UploadList;
        private SkinLabel skinLabel_uploadlist;
        private SkinPanel skinPanel_DownLoadList;
        private SkinLabel skinLabel_downloadlist;
        private SkinPictureBox skinPicbox_msg;
        private Panel panel5;
        private SkinPictureBox skinPicbox_info;
        private SkinLabel skinLbl_info;
        private GifBox gifBox_loading;
        private ToolStripDropDownButton toolStripBtn_newitem;
        private ToolStripMenuItem toolStripItem_NewWord;
        private ToolStripMenuItem toolStripItem_NewExcel;
        private ToolStripMenuItem toolStripItem_NewPpt;
        private ToolStripMenuItem toolStripItem_NewFolder;
        private ToolStripButton toolStripBtn_open;
        private ToolStripButton toolStripBtn_share;
        private ToolStripButton toolStripBtn_download;
        private ToolStripButton toolStripBtn_move;
        private ToolStripButton toolStripBtn_delete;
        private OpenFileDialog openFileDialog_grasp;
        private ToolStripButton toolStripBtn_copy;
        private ToolStripDropDownButton toolStripBtn_upload;
        private ToolStripMenuItem toolStripItem_uploadfile;
        private ToolStripMenuItem toolStripItem_uploadfolder;
        private SkinTabControl skinTabControl_menu;
        private SkinTabPage skinTabPage_main;
        private SkinTabPage skinTabPage_share;
        private SkinTabPage skinTabPage_transfer;
        private SkinPanel skinPanel_main;
        private SkinLine skinLine_fg;
        private SkinTabControl skinTabControlShare;
        private SkinTabPage skinTabPage_folder;
        private SkinTabPage skinTabPage_link;
        private SkinDataGridView skinDgv_sharelinks;
        private SkinLine skinLine1_link;
        private SkinLine skinLine2_link;
        private SkinLine skinLine3_link;
        private SkinLine skinLine4_link;
        private DataGridViewCheckBoxColumn FileSel;
        private DataGridViewImageColumn FileIcon;
        private DataGridViewTextBoxColumn FileName;
        private DataGridViewTextBoxColumn FileTotalSize;
        private DataGridViewImageColumn GetPwd;
        private DataGridViewImageColumn DownLoad;
        private DataGridViewImageColumn Delete;
        private DataGridViewImageColumn More;
        private DataGridViewImageColumn Share;
        private DataGridViewTextBoxColumn UName;
        private DataGridViewTextBoxColumn CreatedTime;
        private SkinButton skinBtn_shareRef;
        private SkinButton skinBtn_sharecancel;
        private SkinPanel skinPanel_footer;
        private SkinLine skinLine_footer;
        private SkinTabPage skinTabPage_favorites;
        private SkinLine skinLine5_link;
        private SkinLine skinLine1_folder;
        private SkinLine skinLine2_folder;
        private SkinLine skinLine3_folder;
        private SkinDataGridView skinDgv_sharefolder;
        private DataGridViewCheckBoxColumn dgvCol_sf_select;
        private DataGridViewImageColumn dgvCol_sf_icon;
        private DataGridViewTextBoxColumn dgvCol_sf_name;
        private DataGridViewImageColumn dgvCol_sf_cancel;
        private DataGridViewTextBoxColumn dgvCol_sf_recuser;
        private DataGridViewTextBoxColumn dgvCol_sf_cdate;
        private DataGridViewCheckBoxColumn dgvCol_sl_select;
        private DataGridViewImageColumn dgvCol_sl_lock;
        private DataGridViewImageColumn dgvCol_sl_icon;
        private DataGridViewTextBoxColumn dgvCol_sl_name;
        private DataGridViewImageColumn dgvCol_sl_copy;
        private DataGridViewImageColumn dgvCol_sl_cancel;
        private DataGridViewTextBoxColumn dgvCol_sl_cdate;
        private DataGridViewTextBoxColumn dgvCol_sl_edate;
        private DataGridViewTextBoxColumn dgvCol_sl_num;
        private Panel skinPanel_operatfg;
        private Panel skinPanel_transferfg;
        private Panel skinPanel_sharefg;
        private SkinLabel skinLbl_MainCount;
        private SkinDataGridView skinDgv_favorites;
        private SkinLine skinLine4_folder;
        private SkinLine skinLine5_favorites;
        private SkinLine skinLine2_favorites;
        private SkinLine skinLine3_favorites;
        private SkinLine skinLine1_favorites;
        private SkinLine skinLine4_favorites;
        private SkinLine skinLine6_favorites;
        private SkinContextMenuStrip skinContextMenuStrip_setting;
        private ToolStripMenuItem base_MenuItem;
        private ToolStripMenuItem acc_MenuItem;
        private ToolStripMenuItem bak_MenuItem;
        private SkinContextMenuStrip skinContextMenuStrip_bar;
        private ToolStripMenuItem ret_MenuItem;
        private ToolStripMenuItem exit_MenuItem;
        private ToolStripMenuItem end_MenuItem;
        private SkinContextMenuStrip skinContextMenuStrip_more;
        private ToolStripMenuItem open_MenuItem;
        private ToolStripMenuItem move_MenuItem;
        private ToolStripMenuItem copy_MenuItem;
        private ToolStripMenuItem rename_MenuItem;
        private ToolStripMenuItem share_MenuItem;
        private ToolStripMenuItem delete_MenuItem;
        private SkinContextMenuStrip skinContextMenuStrip_favorites;
        private ToolStripMenuItem open_MenuItem_favorites;
        private ToolStripMenuItem download_MenuItem_favorites;
        private ToolStripMenuItem share_MenuItem_favorites;
        private ToolStripMenuItem del_MenuItem_favorites;
        private ToolStripMenuItem favorites_MenuItem;
        private DataGridViewCheckBoxColumn dgvCol_sc_select;
        private DataGridViewImageColumn dgvCol_sc_icon;
        private DataGridViewTextBoxColumn dgvCol_sc_name;
        private DataGridViewTextBoxColumn dgvCol_sc_size;
        private DataGridViewImageColumn dgvCol_sc_cancel;
        private DataGridViewTextBoxColumn dgvCol_sc_uname;
        private DataGridViewTextBoxColumn dgvCol_sc_cdate;
        private SkinLabel skinLbl_Num;
        private System.Windows.Forms.Timer timer;
        private SkinLabel skinLbl_clear;
        private SkinPictureBox skinPicBox_help;
        private ToolStripMenuItem version_MenuItem;
        private SkinTabPage skinTabPage_Autobak;
        private SkinLabel skinlbl_Size;
        private SkinProgressBar skinProgressBar_size;
        private SkinTextBox skinTxtBox_Search;
        private SkinToolStrip skinToolStrip1;
        private SkinButton btnSearch;
        private Panel panel6;
        private ToolStripMenuItem visible_MenuItem;
        private SkinButton skinBtn_gis;
        private ToolStripMenuItem down_MenuItem;
        private bool isChecked = false;  //设置行状态的全局变量
        private List<Thread> UpLoadFileList = new List<Thread>();
        private List<Thread> DownloadFileList = new List<Thread>();
        /// <summary>
        /// Transfer task parameters looked up by a string key. The Dictionary throws on a duplicate
        /// Add, but the indexer replaces the existing entry.
        /// </summary>
        private Dictionary<string, FilesTaskParam> dicTask = new Dictionary<string, FilesTaskParam>();
        /// <summary>
        /// Takes the path panel, the new-item, upload, back and forward buttons and the operation
        /// toolbar in Load_Windows, so the path bar and those buttons are driven through this
        /// object.
        /// </summary>
        public FileurlMange fm = new FileurlMange();
        /// <summary>
        /// Uploads and downloads each get their own SmartThreadPool with default settings, so work
        /// queued in one pool is scheduled apart from the other.
        /// </summary>
        private SmartThreadPool uploadThreadPool = new SmartThreadPool();
        private SmartThreadPool downThreadPool = new SmartThreadPool();
        private IContainer components = null;
        #endregion

        /// <summary>
        /// InitializeComponent comes first, so all designer fields exist before the handlers below
        /// or MainThreadEvent can reach them.
        /// </summary>
        public Main()
        {
            InitializeComponent();

            threadevent = new MainThreadEvent(this);
            //传输
            SendHandler.SendHandlerMain.eventSend += ReceiveParam;
            // Both SendHandler events go to the same ReceiveParam, so normal sends and callback
            // sends are handled by one method.
            SendHandler.SendHandlerMain.callBackEventSend += ReceiveParam;
            // FormClosed and FormClosing are subscribed in code rather than in the designer, so
            // they are attached once per instance here.
            FormClosed += Main_FormClosed;
            FormClosing += Main_FormClosing;
            // The checks run on Shown rather than on Load, so any dialog they open appears after
            // the main window is visible.
            Shown += (s, e) => {
                // isparent is true when ParentUserId is blank or whitespace, or equals Uuid.Empty.
                // Any other value makes it false. Check_SetAccPwdInfo is the only check called
                // without this flag.
                var isparent = string.IsNullOrWhiteSpace(FileTools.ReadSysSetIniString("ParentUserId")) || FileTools.ReadSysSetIniString("ParentUserId") == (string)Uuid.Empty;
                Check_AccInfo(isparent);
                Check_DiskTip(isparent);
                Check_UserInfo(isparent);
                Check_SetAccPwdInfo();
            };
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // Once: Mono may raise Load again when it makes the window anew (the close icon, 打开主界面, the maximise icon).
            // Each new window's grids have rows without their files, so then the lists shown are read again.
            Load -= Main_Load;
            // The handle already exists when Load is raised, so this handler misses the first
            // creation and fires only when the handle is created again. The initial lists come
            // from Load_Windows.
            HandleCreated += (s, a) =>
            {
                // The catalogue list is reread on every handle recreation, whatever tab is
                // selected.
                RefrenchCatlogList();
                // Only the favourites and share tabs are reloaded beyond that. They are reloaded
                // by calling the menu click handler with a synthetic one-click left-button event
                // at position 0,0, which goes through the same path as a real tab click.
                if (skinTabControl_menu.SelectedTab == skinTabPage_favorites || skinTabControl_menu.SelectedTab == skinTabPage_share)
                    skinTabControl_menu_Click(s, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            };
            // Called only from this one-shot Load, so the += subscriptions inside Load_Windows are
            // attached once and handlers do not stack up.
            Load_Windows();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void Load_Windows()
        {
            // These three tab controls load their data on Click. The handlers are attached here,
            // and the default tabs are selected just after.
            skinTabControl_menu.Click += skinTabControl_menu_Click;
            skinTabControllist.Click += skinTabControllist_Click;
            skinTabControlShare.Click += skinTabControlShare_Click;

            // Default view: main file tab, upload transfer list, and the folder page of the share
            // manager.
            skinTabControl_menu.SelectedTab = skinTabPage_main;
            skinTabControllist.SelectedTab = skinTabPageup;//列表默认显示上传列表
            skinTabControlShare.SelectedTab = skinTabPage_folder;

            // UserId and FilesId come from the system ini file. FilesId becomes the root FileId,
            // and UserId prefixes the storage path.
            string userid = FileTools.ReadSysSetIniString("UserId");
            string fid =  FileTools.ReadSysSetIniString("FilesId");
            //文件设置
            urlparm = new FileurlMange.Fileurl_Param();
            // Root location: default URL type, system level, display name from the RootShowName
            // app setting, and OssUrl set to the user id plus a slash. For example, a UserId of u1
            // gives an OssUrl of u1/. AppSettings.Get returns null when the key is absent.
            urlparm.Type = UrlType.Default;
            urlparm.FileId = fid;
            urlparm.FileName = ConfigurationManager.AppSettings.Get("RootShowName");
            urlparm.OssUrl = userid + "/";
            urlparm.Level = FileLevel.system;
            //初始化路径
            fm.Init(ObjectCopy.Clone(urlparm), skinPanel_path, toolStripBtn_newitem, toolStripBtn_upload, toolStripBtn_back, toolStripBtn_forward, skinToolStrip_operat);
            #region ProgressBar
            // Upload and download list panels each get their own handlers for a removed row, a
            // scroll and a resize, so their rows can be rearranged as the panel changes.
            skinPanel_UploadList.ControlRemoved += UploadListPanel_ControlRemoved;;
            skinPanel_UploadList.Scroll += UploadListPanel_Scroll;
            skinPanel_UploadList.SizeChanged += UploadListPanel_SizeChanged;
            skinPanel_DownLoadList.ControlRemoved += DownLoadListPanel_ControlRemoved;
            skinPanel_DownLoadList.Scroll += DownLoadListPanel_Scroll;
            skinPanel_DownLoadList.SizeChanged += DownLoadListPanel_SizeChanged;
            #endregion
            #region    MainBtnEvent
            // The main grid has separate handlers for a plain cell click, a mouse click (which
            // carries the button), a double click, a selection change, and hover enter and leave.
            skinDgv_main.CellClick += skinDgv_main_CellClick;
            skinDgv_main.CellMouseClick += skinDgv_main_CellMouseClick;
            skinDgv_main.CellMouseDoubleClick += skinDgv_main_MouseDoubleClick;
            skinDgv_main.SelectionChanged += skinDgv_main_SelectionChanged;
            skinDgv_main.CellMouseEnter += skinDgv_main_CellMouseEnter;
            skinDgv_main.CellMouseLeave += skinDgv_main_CellMouseLeave;
            // A resize or scroll calls ReSizeSplitLine, so the split lines are placed again
            // whenever the visible part of the grid changes.
            skinDgv_main.Resize += (object sender, EventArgs e) => { ReSizeSplitLine(); };
            skinDgv_main.Scroll += (object sender, ScrollEventArgs e) => { ReSizeSplitLine(); };
            #endregion
            #region    ShareMgrEvent
            // The share-folder and share-link grids follow the same pattern, without double click
            // or selection handling. Each one calls its own resize method on Resize and Scroll.
            skinDgv_sharefolder.CellClick += skinDgv_sharefolder_CellClick;
            skinDgv_sharefolder.CellMouseEnter += skinDgv_sharefolder_CellMouseEnter;
            skinDgv_sharefolder.CellMouseLeave += skinDgv_sharefolder_CellMouseLeave;
            skinDgv_sharefolder.Resize += (object sender, EventArgs e) => { ReSize_Dgv_Sharefolders(); };
            skinDgv_sharefolder.Scroll += (object sender, ScrollEventArgs e) => { ReSize_Dgv_Sharefolders(); };
            skinDgv_sharelinks.CellClick += skinDgv_sharelinks_CellClick;
            skinDgv_sharelinks.CellMouseEnter += skinDgv_sharelinks_CellMouseEnter;
            skinDgv_sharelinks.CellMouseLeave += skinDgv_sharelinks_CellMouseLeave;
            skinDgv_sharelinks.Resize += (object sender, EventArgs e) => { ReSize_Dgv_Sharelinks(); };
            skinDgv_sharelinks.Scroll += (object sender, ScrollEventArgs e) => { ReSize_Dgv_Sharelinks(); };
            #endregion
            #region    FavoritesMgrEvent
            // The favourites grid also handles mouse click and double click, like the main grid,
            // and recalculates its lines through ReSize_Dgv_FlieFavorites.
            skinDgv_favorites.CellClick += skinDgv_favorites_CellClick;
            skinDgv_favorites.CellMouseClick += skinDgv_favorites_CellMouseClick;
            skinDgv_favorites.CellMouseDoubleClick += skinDgv_favorites_MouseDoubleClick;
            skinDgv_favorites.CellMouseEnter += skinDgv_favorites_CellMouseEnter;
            skinDgv_favorites.CellMouseLeave += skinDgv_favorites_CellMouseLeave;
            skinDgv_favorites.Resize += (object sender, EventArgs e) => { ReSize_Dgv_FlieFavorites(); };
            skinDgv_favorites.Scroll += (object sender, ScrollEventArgs e) => { ReSize_Dgv_FlieFavorites(); };
            #endregion
            // One shared helper is applied to each of the six title-bar picture boxes.
            MainUIEventHandler.SkinPictureBoxEventHandler(skinPicbox_info);
            MainUIEventHandler.SkinPictureBoxEventHandler(skinPicbox_msg);
            MainUIEventHandler.SkinPictureBoxEventHandler(skinPicBox_setting);
            MainUIEventHandler.SkinPictureBoxEventHandler(skinPicBox_min);
            MainUIEventHandler.SkinPictureBoxEventHandler(skinPicBox_max);
            MainUIEventHandler.SkinPictureBoxEventHandler(skinPicBox_close);
            // The label and the user icon are laid out leftward from the message icon, so their
            // positions depend on the nickname's rendered width.
            skinLbl_info.Text = FileTools.ReadSysSetIniString("NickName");
            // The label's right edge ends 3 pixels left of the message icon. The user icon starts
            // 17 pixels left of the label's width, which is 14 pixels before the label. For
            // example, with the message icon at X 900 and a label width of 60, the label sits at
            // 837 and the icon at 823.
            skinLbl_info.Location = new Point(skinPicbox_msg.Location.X - skinLbl_info.Width - 3, skinLbl_info.Location.Y);
            skinPicbox_info.Location = new Point(skinPicbox_msg.Location.X - skinLbl_info.Width - 17, skinPicbox_info.Location.Y);
            // These three calls run synchronously on the UI thread before the ThreadPool work
            // items and the SyncPlanBIOS call that follow are started.
            Refresh_ConfigMessage();
            Check_Server();
            Check_PrtWith();
            //初始化获取未读消息
            ThreadPool.QueueUserWorkItem(threadevent.GetUnReadShareCount);
            //消息推送
            ThreadPool.QueueUserWorkItem(threadevent.InitializeWebsocket);
            //检测其他传输
            ThreadPool.QueueUserWorkItem(threadevent.SearchTask);
            // PHY-BIOS 同步
            MainThreadEvent.SyncPlanBIOS();
        }
    }
}
