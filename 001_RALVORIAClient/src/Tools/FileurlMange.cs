/*
 * Keeps the breadcrumb path of the file browser, draws it as clickable labels in a panel, and
 * keeps back and forward histories of earlier paths. Init must run first: it creates the path and
 * both history lists and stores the panel and toolbar controls that later calls redraw and enable.
 * Every navigation method edits the path and histories, then calls AddLinkLable. AddLinkLable
 * redraws the breadcrumb, sets the toolbar buttons from that state and queues a thread-pool job to
 * load the opened folder. Most handlers also set Main.urlparm from the new last path entry.
 */
using RALVORIA.Client.Helper;
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CCWin.SkinControl;
using RALVORIA.Client.Model;
using RALVORIA.Client.Controller;

/// <summary>
/// 文件目录导航栏管理
/// with CCWin.SkinControl
/// </summary>
namespace RALVORIA.Client.Tools
{
    /// <summary>
    /// Fileurl is the current path: index 0 is the root, the last entry is the open folder, and
    /// index 1 is read as the top folder that decides sharing rules. Logbackurl holds path
    /// snapshots whose last entry is the current path, so Back needs at least two. Logforwordurl
    /// holds paths left by Back and is cleared by any new navigation.
    /// </summary>
    public class FileurlMange
    {
        /// <summary>
        /// 当前地址导航栏
        /// </summary>
        public List<Fileurl_Param> Fileurl;

        #region 回退

        /// <summary>
        /// 后退地址导航栏历史记录
        /// </summary>
        private List<List<Fileurl_Param>> Logbackurl;

        /// <summary>
        /// One path step: Type and Level choose which loader AddLinkLable queues, IsEditor is read
        /// by CheckBtnIsShow to allow creating and uploading, and OssUrl is returned by
        /// GetFileUrlPage.
        /// </summary>
        [Serializable]
        public class Fileurl_Param
        {
            /// <summary>
            /// 文件URL类型（0：普通目录，1：搜索）
            /// </summary>
            public Entity.UrlType Type { get; set; }

            /// <summary>
            /// 文件id
            /// </summary>
            public string FileId { get; set; }

            /// <summary>
            /// 文件archName
            /// </summary>
            public string FileName { get; set; }

            /// <summary>
            /// 文件路径url
            /// </summary>
            public string OssUrl { get; set; }

            /// <summary>
            /// 文件类型（0:默认普通文件夹,1:应用级别,2.共享级别）
            /// </summary>
            public Entity.FileLevel Level { get; set; }

            /// <summary>
            /// 是否显示 1显示 0不显示
            /// </summary>
            public int IsVisible { get; set; } = 1;

            /// <summary>
            /// 是否可以编辑 1可以 0不可以
            /// </summary>
            public int IsEditor { get; set; } = 1;

            /// <summary>
            /// 是否共享
            /// </summary>
            public int? Canshare { get; set; }

            /// <summary>
            /// 是否下载
            /// </summary>
            public int? Candownload { get; set; }

            /// <summary>
            /// 是否删除
            /// </summary>
            public int? Candelete { get; set; }
        }

        #endregion 回退


        #region 前进

        /// <summary>
        /// 前进地址导航栏历史记录
        /// </summary>
        private List<List<Fileurl_Param>> Logforwordurl;

        #endregion 前进

        #region BindControl

        #region PlanControl

        /// <summary>
        /// 文件目录导航栏
        /// </summary>
        private Control PlanControl;

        #endregion PlanControl

        #region AddForldControl

        /// <summary>
        /// 导航栏新建文件
        /// </summary>
        private ToolStripDropDownButton AddForldControl;

        #endregion AddForldControl

        #region  UploandControl

        /// <summary>
        /// 导航栏上传文件
        /// </summary>
        private ToolStripDropDownButton UploandControl;

        #endregion UploandControl

        #region  ToolStripControl

        /// <summary>
        /// 导航栏菜单栏
        /// </summary>
        private SkinToolStrip ToolStripControl;

        #endregion ToolStripControl

        #region  BackControl

        /// <summary>
        /// 导航栏菜单栏
        /// </summary>
        private ToolStripButton BackControl;

        #endregion BackControl

        #region  ForwardControl

        /// <summary>
        /// 导航栏菜单栏
        /// </summary>
        private ToolStripButton ForwardControl;

        #endregion ForwardControl

        #endregion BindControl

        /// <summary>
        /// 初始化文件目录，每次切换到MainForm的时候初始化文件地址
        /// </summary>
        /// <param name="parm">传入的参数结构</param>
        /// <param name="PlanControl">画栏</param>
        public void Init(Fileurl_Param parm, Control PlanControl, ToolStripDropDownButton AddForldControl,
            ToolStripDropDownButton UploandControl, ToolStripButton BackControl, ToolStripButton ForwardControl, SkinToolStrip ToolStripControl)
        {
            // Each call starts a new session: the path and both histories are replaced, so earlier
            // Back and Forward entries are dropped.
            Fileurl = new List<Fileurl_Param>();
            Logbackurl = new List<List<Fileurl_Param>>();
            Logforwordurl = new List<List<Fileurl_Param>>();

            Fileurl.Add(parm);
            // The first history entry is the starting path; because Back needs more than one
            // entry, the Back button stays disabled until the user navigates.
            Logbackurl.Add(ObjectCopy.Clone(Fileurl));

            // The controls must be stored before AddLinkLable runs, because it draws into
            // PlanControl and sets these buttons' Enabled state.
            this.PlanControl = PlanControl;
            this.AddForldControl = AddForldControl;
            this.UploandControl = UploandControl;
            this.ToolStripControl = ToolStripControl;
            this.BackControl = BackControl;
            this.ForwardControl = ForwardControl;

            AddLinkLable();
        }

        #region 添加Lable
        /// <summary>
        /// 添加Lable
        /// </summary>
        private void AddLinkLable()
        {
            // Layout comes first, then button states, then the data load; the button states read
            // the history lists, so every caller updates those lists before calling this.
            int startx = 10;

            GetShowStartNum(startx);
            CheckBtnIsShow();
            // Only the last entry, the folder being opened, chooses the loader; nothing is queued
            // for a Type other than Default or Search.
            int FileCount = Fileurl.Count;
            string fileid = Fileurl[FileCount - 1].FileId;
            Entity.UrlType type = Fileurl[FileCount - 1].Type;
            Entity.FileLevel level = Fileurl[FileCount - 1].Level;

            if (type == Entity.UrlType.Default)
            {
                // Inside an internally shared tree, judged by the level-1 entry, every subfolder
                // goes to the internal-share loader with its own id. Example: path [root, shared,
                // X] queues the lookup with X's FileId.
                if (FileCount >= 2 && Fileurl[1].Level == RALVORIA.Client.Entity.FileLevel.internalsharing)
                {
                    //查询单位内共享子文件
                    ThreadPool.QueueUserWorkItem(MainThreadEvent.SearchFilesList_InternalShareV42, fileid);
                    return;
                }
                // A current folder at sharing level goes to the shared-folder list, which is
                // queued without an id.
                if (level == RALVORIA.Client.Entity.FileLevel.sharing)
                {
                    //单位内共享
                    ThreadPool.QueueUserWorkItem(MainThreadEvent.GetShareFolderList);
                    return;
                }
                //查询普通目录下的数据
                var parentUserid = FileTools.ReadSysSetIniString("ParentUserId");
                // Ispersonal is true only for the first two levels. Example: [root, A] gives true
                // with A's Level as rootLevel, while [root, A, B] gives false. With only the root
                // present, rootLevel falls back to ordinary.
                var Ispersonal = Fileurl.Count <= 2;
                var rootLevel = Fileurl.Count > 1 ? Fileurl[1].Level : Entity.FileLevel.ordinary;
                SearchFilesListParam param = new SearchFilesListParam(fileid, parentUserid, Ispersonal, rootLevel);
                ThreadPool.QueueUserWorkItem(MainThreadEvent.GetCatalogData, param);
            }
            else if (type == Entity.UrlType.Search)
            {
                ThreadPool.QueueUserWorkItem(MainThreadEvent.GetSearchCatalogData, fileid);
            }
        }
        #endregion

        #region  获取每次开始的显示条数

        /// <summary>
        /// 从第一级开始尝试，找到能完整显示到最后一级的起始位置并绘制导航栏
        /// </summary>
        /// <param name="startx">x点开始位置</param>
        private void GetShowStartNum(int startx)
        {
            // Tries each start index in turn. Attempt i draws the home icon, then an ellipsis and
            // a separator when i > 0, then levels i to the end. It stops at the first attempt
            // whose last label ends within 30 pixels of the panel's right edge. Example: with four
            // levels that overflow from i = 0, attempt i = 1 shows home, "...", and levels 1 to 3.
            // If no attempt fits, the last one, showing only the final level, stays on screen.
            for (int i = 0; i < Fileurl.Count; i++)
            {
                // Every attempt disposes of and removes the previous attempt's controls, so only
                // the layout that is kept remains in the panel.
                foreach (Control item in PlanControl.Controls.Cast<Control>().ToArray()) item.Dispose();
                PlanControl.Controls.Clear();
                SkinPictureBox homepic = new SkinPictureBox();
                homepic.Cursor = Cursors.Hand;
                homepic.Size = new Size(24, 24);
                homepic.Padding = new Padding(5, 4, 5, 0);
                homepic.Image = Properties.Resources.FileHome_;
                homepic.Location = new Point(startx, 6);
                // A home click cuts the path down to its root. It records that path in history
                // only when the newest history path does not already end at the root's FileId, so
                // repeated home clicks do not stack identical entries.
                homepic.Click += (s, e) =>
                {
                    Logforwordurl.Clear();
                    var rootFile = Fileurl[0];
                    var index = 0;
                    Fileurl.RemoveRange(index + 1, Fileurl.Count - (index + 1));
                    if (Logbackurl[Logbackurl.Count - 1][Logbackurl[Logbackurl.Count - 1].Count - 1].FileId != rootFile.FileId)
                    {
                        Logbackurl.Add(ObjectCopy.Clone(Fileurl));
                    }
                    AddLinkLable();
                    Main.urlparm = ObjectCopy.Clone(Fileurl[Fileurl.Count - 1]);
                };
                homepic.MouseMove += (s, e) =>
                {
                    ((SkinPictureBox)s).Image = Properties.Resources.FileHome_;
                };
                homepic.MouseLeave += (s, e) =>
                {
                    ((SkinPictureBox)s).Image = Properties.Resources.FileHome_;
                };
                PlanControl.Controls.Add(homepic);
                int x = homepic.Size.Width;
                if (i != 0)
                {
                    // The ellipsis label is created with index 0, so its Tag is the root entry and
                    // clicking it jumps to the root.
                    x = AddLable(x, "...", 0);
                    SkinPictureBox skinPictureBoxleft = new SkinPictureBox();
                    skinPictureBoxleft.Size = new Size(10, 20);
                    skinPictureBoxleft.Image = Properties.Resources.fileleft;
                    PlanControl.Controls.Add(skinPictureBoxleft);
                    skinPictureBoxleft.Location = new Point(x, 11);
                    x += skinPictureBoxleft.Size.Width;
                }
                for (int j = i; j < Fileurl.Count; j++)
                {
                    string text = Fileurl[j].FileName;
                    x = AddLable(x, text, j);
                    // The layout counts as fitting only once the final level has been placed.
                    // Otherwise a separator follows the label, including after an overflowing last
                    // label just before the next attempt redraws everything.
                    if (x <= PlanControl.Width - 30 && j == Fileurl.Count - 1)
                    {
                        return;
                    }
                    SkinPictureBox skinPictureBoxleft = new SkinPictureBox();
                    skinPictureBoxleft.Size = new Size(10, 20);
                    skinPictureBoxleft.Image = Properties.Resources.fileleft;
                    PlanControl.Controls.Add(skinPictureBoxleft);
                    skinPictureBoxleft.Location = new Point(x, 11);
                    x += skinPictureBoxleft.Size.Width;
                }
            }
        }

        #endregion


        #region 小方法

        /// <summary>
        /// 添加lable到目录栏
        /// </summary>
        private int AddLable(int x, string text, int i)
        {
            // Sizes the label to its measured text plus 20 pixels and returns the x where the next
            // item starts. Example: text measuring 41.3 pixels rounds up to 42, the label is 62
            // wide, and x advances by 62.
            SkinLabel skinlabel = new SkinLabel();
            skinlabel.TextAlign = ContentAlignment.MiddleCenter;
            skinlabel.AutoSize = false;
            skinlabel.ForeColor = Color.DimGray;
            skinlabel.ArtTextStyle = ArtTextStyle.None;
            Font f = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            skinlabel.Font = f;
            Graphics g = skinlabel.CreateGraphics();
            SizeF size = g.MeasureString(text, f);
            int len = Convert.ToInt32(Math.Ceiling(size.Width));
            skinlabel.Size = new Size(len + 20, 20);
            skinlabel.Location = new Point(x, 7);
            // The Tag holds the path entry itself, and lableskinClick looks it up with IndexOf.
            // Fileurl_Param does not override Equals, so the match is by reference. It holds
            // because labels are rebuilt from the current Fileurl after every change.
            skinlabel.Tag = Fileurl[i];
            skinlabel.Text = text;
            skinlabel.Click += new EventHandler(lableskinClick);
            skinlabel.MouseMove += new MouseEventHandler(lableskinMouseMove);
            skinlabel.MouseLeave += new EventHandler(lableskinMouseLeave);
            PlanControl.Controls.Add(skinlabel);
            x += skinlabel.Size.Width;
            return x;
        }

        /// <summary>
        /// 添加鼠标移入
        /// </summary>
        private void lableskinMouseMove(object sender, MouseEventArgs e)
        {
            // Hovering shows a hand cursor and a blue label; MouseLeave below restores the default
            // cursor and the grey colour set in AddLable.
            SkinLabel skinlabel = GlobalUtility.As<SkinLabel>(sender);
            skinlabel.Cursor = Cursors.Hand;
            skinlabel.ForeColor = Color.FromArgb(0x33, 0x99, 0xfe);
        }

        /// <summary>
        /// 添加鼠标移除
        /// </summary>
        private void lableskinMouseLeave(object sender, EventArgs e)
        {
            SkinLabel skinlabel = GlobalUtility.As<SkinLabel>(sender);
            skinlabel.Cursor = Cursors.Default;
            skinlabel.ForeColor = Color.DimGray;
        }

        /// <summary>
        /// 添加鼠标点击事件
        /// </summary>
        private void lableskinClick(object sender, EventArgs e)
        {
            // A new navigation makes the Forward entries meaningless, so they are cleared first.
            Logforwordurl.Clear();
            SkinLabel skinlabel = GlobalUtility.As<SkinLabel>(sender);
            Fileurl_Param f_data = skinlabel.Tag as Fileurl_Param;
            var index = Fileurl.IndexOf(f_data);
            // Removes every level after the clicked one. Example: path [R, A, B, C] with A clicked
            // (index 1) calls RemoveRange(2, 2) and leaves [R, A]. Clicking the last level removes
            // nothing.
            Fileurl.RemoveRange(index + 1, Fileurl.Count - (index + 1));
            // History grows only when the clicked folder differs from the last folder of the
            // newest history path, so clicking the current folder adds no duplicate.
            if (Logbackurl[Logbackurl.Count - 1][Logbackurl[Logbackurl.Count - 1].Count - 1].FileId != f_data.FileId)
            {
                Logbackurl.Add(ObjectCopy.Clone(Fileurl));
            }
            AddLinkLable();
            Main.urlparm = ObjectCopy.Clone(Fileurl[Fileurl.Count - 1]);
        }

        /// <summary>
        /// 文件双击时候的事件处理
        /// </summary>
        /// <param name="nowfileid">当前选中文件夹的地址</param>
        public void DoubleClick(Fileurl_Param nowfileid)
        {
            // Opening a subfolder always extends the path by one level and always records a
            // history entry, after forward history is cleared.
            Logforwordurl.Clear();
            Fileurl.Add(nowfileid);
            Logbackurl.Add(ObjectCopy.Clone(Fileurl));
            AddLinkLable();
        }

        /// <summary>
        /// 点击消息栏触发
        /// </summary>
        /// <param name="nowfileid">当前选中文件夹的地址</param>
        public void MsgClick(Fileurl_Param nowfileid)
        {
            string rootShowName = ConfigurationManager.AppSettings.Get("RootShowName");
            //通过文件aliasName 定位到根级目录
            var rootFile = Fileurl.FirstOrDefault(p => rootShowName == p.FileName && p.Level == Entity.FileLevel.system);
            if (rootFile == null) return;

            Logforwordurl.Clear();
            // Whatever its depth, the path becomes exactly [root, target], and that path is always
            // recorded in history.
            Fileurl.Clear();
            Fileurl.Add(rootFile);
            Fileurl.Add(nowfileid);
            Logbackurl.Add(ObjectCopy.Clone(Fileurl));
            AddLinkLable();
            Main.urlparm = ObjectCopy.Clone(Fileurl[Fileurl.Count - 1]);
        }

        /// <summary>
        /// 点击搜索文件触发
        /// </summary>
        /// <param name="nowfileid"></param>
        public void SearchClick(Fileurl_Param nowfileid)
        {
            Logforwordurl.Clear();
            // Keeps only the root and appends the search entry, so a search always shows as one
            // level under the root; this needs at least one entry in the path.
            Fileurl.RemoveRange(1, Fileurl.Count - 1);
            Fileurl.Add(nowfileid);
            // As with label clicks, a search whose FileId matches the newest history path's last
            // folder adds no history entry.
            if (Logbackurl[Logbackurl.Count - 1][Logbackurl[Logbackurl.Count - 1].Count - 1].FileId != nowfileid.FileId)
            {
                Logbackurl.Add(ObjectCopy.Clone(Fileurl));
            }
            AddLinkLable();
        }
        #endregion

        /// <summary>
        /// 导航上一步
        /// </summary>
        public void BackClick()
        {
            // The newest history entry is the current path: it moves to Forward, and the entry
            // before it becomes current. Example: history [[R], [R, A], [R, A, B]] becomes [[R],
            // [R, A]], Forward gains [R, A, B], and the path becomes [R, A]. The Back button is
            // enabled only with more than one entry, so one entry always remains to restore.
            List<Fileurl_Param> catch_Fileurl = Logbackurl[Logbackurl.Count - 1];
            Logforwordurl.Add(ObjectCopy.Clone(catch_Fileurl));
            Logbackurl.Remove(catch_Fileurl);
            Fileurl = ObjectCopy.Clone(Logbackurl[Logbackurl.Count - 1]);
            AddLinkLable();
            Main.urlparm = ObjectCopy.Clone(Fileurl[Fileurl.Count - 1]);
        }

        /// <summary>
        ///  导航下一步
        /// </summary>
        public void ForwardClick()
        {
            // Back appends to the end, so forward takes the last entry: the folder left last.
            List<Fileurl_Param> catch_Fileurl = Logforwordurl[Logforwordurl.Count - 1];
            // The path taken from Forward is pushed back onto history and becomes current. The
            // Forward button is enabled only while its list is not empty.
            Logbackurl.Add(ObjectCopy.Clone(catch_Fileurl));
            Logforwordurl.Remove(catch_Fileurl);
            Fileurl = ObjectCopy.Clone(Logbackurl[Logbackurl.Count - 1]);
            AddLinkLable();
            Main.urlparm = ObjectCopy.Clone(Fileurl[Fileurl.Count - 1]);
        }

        #region   判断上一步下一步是否显示,
        /// <summary>
        /// Recomputes the navigation and edit buttons from the histories and the current folder.
        /// Later checks override earlier ones, so the sharing check at the end has the final say.
        /// </summary>
        public void CheckBtnIsShow()
        {
            // Back needs an earlier path besides the current one; Forward needs any entry left by
            // Back.
            if (Logbackurl.Count > 1) BackControl.Enabled = true; else BackControl.Enabled = false;
            if (Logforwordurl.Count > 0) ForwardControl.Enabled = true; else ForwardControl.Enabled = false;
            if (Fileurl.Count > 0)
            {
                // A normal folder allows creating and uploading only when IsEditor is 1, and then
                // every tool-strip item is also enabled. Otherwise the other items keep whatever
                // state they had before.
                if (Fileurl[Fileurl.Count - 1].Type == Entity.UrlType.Default)
                {
                    AddForldControl.Enabled = false;
                    UploandControl.Enabled = false;
                    if (Fileurl[Fileurl.Count - 1].IsEditor == 1)
                    {
                        AddForldControl.Enabled = true; UploandControl.Enabled = true;
                        foreach (ToolStripItem tsi in ToolStripControl.Items)
                        {
                            tsi.Enabled = true;
                        }
                    }
                }
                // Search results take no new folders or uploads, and the tool-strip item keyed
                // toolStripBtn_move is disabled as well.
                if (Fileurl[Fileurl.Count - 1].Type == Entity.UrlType.Search)
                {
                    AddForldControl.Enabled = false; UploandControl.Enabled = false;
                    ToolStripControl.Items["toolStripBtn_move"].Enabled = false;
                }

                //备份文件禁止创建文件夹或者文件上传
                if ((Fileurl[Fileurl.Count - 1].FileName == "备份文件存储" ||
                    Fileurl[Fileurl.Count - 1].FileName == "备份数据库存储")
                    && Fileurl[Fileurl.Count - 1].Level == RALVORIA.Client.Entity.FileLevel.application)
                {
                    AddForldControl.Enabled = false; UploandControl.Enabled = false;
                }
            }
            // The level-1 entry decides this check: under a sharing-level top folder, creating and
            // uploading are never allowed, whatever the checks above set. With fewer than two
            // levels, GetRootFolderRole returns a new entry whose Level is the enum's default
            // value.
            if (GetRootFolderRole().Level == Entity.FileLevel.sharing)
            {
                AddForldControl.Enabled = false;
                UploandControl.Enabled = false;
            }
        }
        #endregion

        #region 获取相应值
        public string GetFileUrlPage()
        {
            // Returns the OssUrl of the open folder, which is the last path entry.
            return Fileurl[Fileurl.Count - 1].OssUrl;
        }

        /// <summary>
        /// 获取根目录 判断是否在单位内共享
        /// </summary>
        /// <returns></returns>
        public Fileurl_Param GetRootFolderRole()
        {
            // Index 1, the first folder below the root, is treated as the top folder. A shorter
            // path gets a new entry with default Level and Type values.
            Fileurl_Param rootFolder = new Fileurl_Param();
            if (Fileurl.Count >= 2)
            {
                rootFolder = Fileurl[1];
            }
            return rootFolder;
        }

        /// <summary>
        /// 获取文件夹集合数
        /// </summary>
        /// <returns></returns>
        public int GetForlderNum()
        {
            // Gives the path depth, counting the root.
            return Fileurl.Count;
        }
        #endregion
    }
}
