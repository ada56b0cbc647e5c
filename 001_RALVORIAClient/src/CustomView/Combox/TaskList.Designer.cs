using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALVORIA.Client.CustomView.Combox
{
    public class TaskList : CCWin.SkinControl.SkinPanel
    {
        private CCWin.SkinControl.SkinPictureBox fileIcon = new CCWin.SkinControl.SkinPictureBox();
        private CCWin.SkinControl.SkinLabel fileText = new CCWin.SkinControl.SkinLabel();
        private CCWin.SkinControl.SkinLabel fileSize = new CCWin.SkinControl.SkinLabel();
        private CCWin.SkinControl.SkinProgressBar fileBar = new CCWin.SkinControl.SkinProgressBar();
        private CCWin.SkinControl.SkinLabel fileSpeed = new CCWin.SkinControl.SkinLabel();
        private CCWin.SkinControl.SkinLabel completeLabel = new CCWin.SkinControl.SkinLabel();
        private CCWin.SkinControl.SkinPictureBox filedel = new CCWin.SkinControl.SkinPictureBox();
        private CCWin.SkinControl.SkinPictureBox fileopen = new CCWin.SkinControl.SkinPictureBox();
        private CCWin.SkinControl.SkinLine line = new CCWin.SkinControl.SkinLine();

        private static int taskPanelHeight = 56;
        private TaskParamModel paramModel = null;
        /// <summary>
        /// 用户任务列表
        /// </summary>
        /// <param name="showname">页面显示名称</param>
        /// <param name="downlandname">文件名</param>
        /// <param name="filelocalpath">下载本地路径</param>
        /// <param name="fileid">文件id</param>
        /// <param name="filesize">文件大小</param>
        /// <param name="isdownload">是否下载</param>
        /// <param name="iscompleted">是否完成</param>
        /// <param name="panelwidth">列表控件宽度</param>
        /// <param name="taskcount">任务线程数</param>
        /// <param name="delevent">删除回调事件</param>
        public TaskList(string showname, string downlandname, string filelocalpath, string fileid, double filesize, bool isdownload, bool iscompleted, int panelwidth, int taskcount,Action<object,bool> delevent=null)
        {
            this.InitializeComponent();

            int height = taskcount * taskPanelHeight;
            paramModel = new TaskParamModel();
            paramModel.showname = showname;
            paramModel.downlandname = downlandname;
            paramModel.filelocalpath = filelocalpath;
            paramModel.fileid = fileid;
            paramModel.filesize = filesize;
            paramModel.isdownload = isdownload;
            paramModel.iscompleted = iscompleted;
            paramModel.panelwidth = panelwidth;
            paramModel.taskcount = taskcount;
            
            this.Name ="userPanelControl_"+fileid+"_" + Guid.NewGuid().ToString("N");
            this.Tag = fileid;
            this.Size = new System.Drawing.Size(panelwidth, taskPanelHeight);
            this.Location = new System.Drawing.Point(0, height);
            this.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TabIndex = 99;
                        
            //fileIcon
            this.fileIcon.Name = "userTaskFileIcon_" + Guid.NewGuid().ToString("N");
            this.fileIcon.Tag = paramModel;
            this.fileIcon.Size = new System.Drawing.Size(16, 18);
            this.fileIcon.Location = new System.Drawing.Point(10, (taskPanelHeight - 18) / 2);
            this.fileIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fileIcon.Image = Tools.ImgTool.GetFileTypeImg(filelocalpath);
            this.fileIcon.ErrorImage = Properties.Resources.none;
            this.fileIcon.InitialImage = Properties.Resources.none;
            this.fileIcon.TabIndex = 99;
            //fileText
            this.fileText.Name = "userTaskFileText_" + Guid.NewGuid().ToString("N");
            this.fileText.Text = showname;
            this.fileIcon.Tag = paramModel;
            this.fileText.AutoSize = false;
            this.fileText.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.fileText.Size = new System.Drawing.Size(panelwidth - 368, taskPanelHeight / 2);
            this.fileText.Location = new System.Drawing.Point(30, 0);
            this.fileText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.fileText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fileText.ForeColor = System.Drawing.Color.Black;
            this.fileText.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.fileText.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
           
            this.fileText.TabIndex = 99;
            //fileSize
            this.fileSize.Name = "userTaskFileSize_" + Guid.NewGuid().ToString("N");
            this.fileSize.Text = (filesize > 1024 * 1024) ? string.Format("文件大小：{0}GB", Math.Round(filesize / (1024 * 1024), 2)) : (filesize > 1024 ? string.Format("文件大小：{0}MB", Math.Round(filesize / 1024, 2)) : string.Format("文件大小：{0}KB", filesize));
            this.fileSize.AutoSize = false;
            this.fileSize.Padding = new System.Windows.Forms.Padding(0, 2, 5, 0);
            this.fileSize.Size = new System.Drawing.Size(panelwidth - 368, taskPanelHeight - taskPanelHeight / 2);
            this.fileSize.Location = new System.Drawing.Point(30, taskPanelHeight / 2);
            this.fileSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.fileSize.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fileSize.ForeColor = System.Drawing.Color.Gray;
            this.fileSize.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.fileSize.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            
            this.fileSize.TabIndex = 99;
            //fileSpeed
            this.fileSpeed.Name = "userTaskFileSpeed_" + Guid.NewGuid().ToString("N");
            this.fileSpeed.Text = "0B/s"; ;
            this.fileSpeed.AutoSize = false;
            this.fileSpeed.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.fileSpeed.Size = new System.Drawing.Size(80, taskPanelHeight);
            this.fileSpeed.Location = new System.Drawing.Point(panelwidth - 328, 0);
            this.fileSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.fileSpeed.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fileSpeed.ForeColor = System.Drawing.Color.Gray;
            this.fileSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fileSpeed.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.fileSpeed.Visible = isdownload ? true : false;
            this.fileSpeed.TabIndex = 99;
            //fileBar
            this.fileBar.Name = "userTaskFileBar_" + Guid.NewGuid().ToString("N");
            this.fileBar.Size = new System.Drawing.Size(180, 16);
            this.fileBar.Location = new System.Drawing.Point(panelwidth - 238, (taskPanelHeight - 16) / 2);
            this.fileBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fileBar.Height = 16;
            this.fileBar.ForeColor = System.Drawing.Color.Black;
            this.fileBar.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Custom;
            this.fileBar.Minimum = 0;
            this.fileBar.Maximum = 100;
            this.fileBar.FormatString = "{0:0%}";
            this.fileBar.Radius = 14;
            this.fileBar.TrackFore = System.Drawing.Color.FromArgb(0, 153, 255);
            this.fileBar.TrackBack = System.Drawing.Color.FromArgb(245, 248, 251);
            this.fileBar.Border = System.Drawing.Color.Gainsboro;
            this.fileBar.InnerBorder = System.Drawing.Color.Transparent;
            this.fileBar.Visible = isdownload ? true : false;
            this.fileBar.TabIndex = 99;
            //completeLabel
            this.completeLabel.Name = "userTaskCompleteLbl_" + Guid.NewGuid().ToString("N");
            this.completeLabel.Text = isdownload ? "下载完成" : "等待上传";
            this.completeLabel.AutoSize = false;
            this.completeLabel.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.completeLabel.Size = new System.Drawing.Size(270, taskPanelHeight);
            this.completeLabel.Location = new System.Drawing.Point(panelwidth - 328, 0);
            this.completeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.completeLabel.ForeColor = Color.FromArgb(51, 153, 254);
            this.completeLabel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.completeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.completeLabel.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.completeLabel.Visible = isdownload ? false : true;
            this.completeLabel.TabIndex = 99;
            //filedel
            this.filedel.Name = "userTaskFileDel_" + Guid.NewGuid().ToString("N");
            this.filedel.Tag = paramModel;
            this.filedel.MaximumSize = new System.Drawing.Size(12, 14);
            this.filedel.MinimumSize = new System.Drawing.Size(12, 14);
            this.filedel.Size = new System.Drawing.Size(12, 14);
            this.filedel.Location = new System.Drawing.Point(panelwidth - 48, (taskPanelHeight - 14) / 2);
            this.filedel.Anchor = (AnchorStyles)(AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Top);
            this.filedel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.filedel.Image = Properties.Resources.delete;
            this.filedel.ErrorImage = Properties.Resources.none;
            this.filedel.InitialImage = Properties.Resources.none;
            if (!CCWin.SkinControl.GeneralUtil.IsNull(delevent))
            this.filedel.Click += (sender, e) => delevent(sender, paramModel.iscompleted);
            this.filedel.TabIndex = 99;
            //fileopen
            this.fileopen.Name = "userTaskFileOpen_" + Guid.NewGuid().ToString("N");
            this.fileIcon.Tag = paramModel;
            this.fileopen.MaximumSize = new System.Drawing.Size(16, 14);
            this.fileopen.MinimumSize = new System.Drawing.Size(16, 14);
            this.fileopen.Size = new System.Drawing.Size(16, 14);
            this.fileopen.Location = new System.Drawing.Point(panelwidth - 26, (taskPanelHeight - 14) / 2);
            this.fileopen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fileopen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fileopen.Image = Properties.Resources.xj;
            this.fileopen.ErrorImage = Properties.Resources.none;
            this.fileopen.InitialImage = Properties.Resources.none;
            this.fileopen.TabIndex = 99;
            this.fileopen.Click += (sender, e) =>
            {
                System.Diagnostics.Process.Start("Explorer.exe", "/select," + System.IO.Path.GetDirectoryName(filelocalpath) + "\\" + System.IO.Path.GetFileName(filelocalpath));
                Tools.LogHelper.WriteParmLog("/select," + System.IO.Path.GetDirectoryName(filelocalpath) + "\\" + System.IO.Path.GetFileName(filelocalpath), "打开本地文件夹请求");
            };
            //line
            this.line.Name = "userTaskLine_" + Guid.NewGuid().ToString("N");
            this.line.Size = new System.Drawing.Size(panelwidth, 1);
            this.line.Location = new System.Drawing.Point(0, taskPanelHeight - 1);
            this.line.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.line.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.line.LineColor = System.Drawing.Color.Transparent;
            this.line.TabIndex = 99;

            this.Controls.Add(this.line);
            this.Controls.Add(this.fileIcon);
            this.Controls.Add(this.fileText);
            this.Controls.Add(this.fileSize);
            this.Controls.Add(this.fileSpeed);
            this.Controls.Add(this.fileBar);
            this.Controls.Add(this.completeLabel);
            this.Controls.Add(this.filedel);
            this.Controls.Add(this.fileopen);
        }
        /// <summary>
        /// 事件注册
        /// </summary>
        /// <param name="func">点击事件</param>
        public void AddEvent_Del(Action<object,bool> func)
        {
            this.filedel.Click += (sender, e) => func(sender, paramModel.iscompleted);
        }

        /// <summary>
        /// 启动任务功能
        /// </summary>
        public void StartTaskFunc()
        {
            this.fileBar.Value = 0;
            this.fileBar.Visible = true;
            this.fileSpeed.Visible = true;
            this.completeLabel.Visible = false;
        }
        /// <summary>
        /// 任务完成功能
        /// </summary>
        public void TaskCompletedFunc()
        {
            this.paramModel.iscompleted = true;
            this.fileBar.Value = 100;
            this.fileBar.Visible = false;
            this.fileSpeed.Visible = false;
            this.completeLabel.Visible = true;
            this.completeLabel.Text = this.paramModel.isdownload ? "下载完成" : "上传完成";
        }
        /// <summary>
        /// 设置控件大小
        /// </summary>
        /// <param name="panelwidth">控件宽度</param>
        public void SetControlSize(int panelwidth)
        {
            this.Size = new System.Drawing.Size(panelwidth, taskPanelHeight);
            this.fileText.Size = new System.Drawing.Size(panelwidth - 368, taskPanelHeight / 2);
            this.fileSize.Size = new System.Drawing.Size(panelwidth - 368, taskPanelHeight - taskPanelHeight / 2);
            this.fileSpeed.Location = new System.Drawing.Point(panelwidth - 328, 0);
            this.fileBar.Location = new System.Drawing.Point(panelwidth - 238, (taskPanelHeight - 16) / 2);
            this.completeLabel.Location = new System.Drawing.Point(panelwidth - 328, 0);
            this.filedel.Location = new System.Drawing.Point(panelwidth - 48, (taskPanelHeight - 14) / 2);
            this.fileopen.Location = new System.Drawing.Point(panelwidth - 26, (taskPanelHeight - 14) / 2);
            this.line.Size = new System.Drawing.Size(panelwidth, 1);
        }
        /// <summary>
        /// 设置页面上到y的位置
        /// </summary>
        /// <param name="taskcount">线程数量</param>
        public void SetControlLocationY(int taskcount)
        {
            int height = taskcount * taskPanelHeight;
            this.Location = new System.Drawing.Point(0, height);
        }
        /// <summary>
        /// 设置完成的文本提示
        /// </summary>
        /// <param name="msg">消息</param>
        public void SetCompletedTextFunc(string msg)
        {
            this.completeLabel.Text = msg;
            this.fileText.ForeColor = Color.Red;
        }
        /// <summary>
        /// 设置下载条进度
        /// </summary>
        /// <param name="progress">进度</param>
        public void SetBarValueFunc(int progress)
        {
            this.fileBar.Value = progress;
        }
        /// <summary>
        /// 设置速度文本描述
        /// </summary>
        /// <param name="speed">speed</param>
        public void SetSpeedTextFunc(string speed)
        {
            this.fileSpeed.Text = speed;
        }
        /// <summary>
        /// 获取速度文本描述
        /// </summary>
        /// <returns></returns>
        public string GetSpeedTextFunc()
        {
            return this.fileSpeed.Text;
        }
        /// <summary>
        /// 获取控件基础数据，json形式
        /// </summary>
        /// <returns></returns>
        public string GetJsonBaseParamFunc()
        {
            if (CCWin.SkinControl.GeneralUtil.IsNull(paramModel))
                return "{}";
            return new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(paramModel);
        }
        /// <summary>
        /// 获取控件基础数据
        /// </summary>
        /// <returns></returns>
        public TaskParamModel GetBaseParamFunc()
        {
            return paramModel;
        }

        #region Component Designer generated code

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }
    [Serializable]
    public class TaskParamModel
    {
        public string showname { get; set; }
        public string downlandname { get; set; }
        public string filelocalpath { get; set; }
        public string fileid { get; set; }
        public double filesize { get; set; }
        public bool isdownload { get; set; }
        public bool iscompleted { get; set; }
        public int panelwidth { get; set; }
        public int taskcount { get; set; }
    }
}
