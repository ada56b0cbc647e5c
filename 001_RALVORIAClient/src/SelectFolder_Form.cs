/*
 * Shows a folder tree so the user can pick a destination, then passes the pick to a
 * caller-supplied handler on a background thread. On load the form subscribes to
 * SendHandlerSelectFolder messages and fetches the folder list on the thread pool. Results come
 * back as messages that ReceiveParam routes to wrapper methods, which re-run themselves on the UI
 * thread through Invoke. The tree fills lazily: a node with children gets a blank placeholder
 * child so it can expand, and BeforeExpand swaps that placeholder for real children taken from the
 * static FloderList. On success a message closes the form; on failure the buttons are re-enabled.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using RALVORIA.Client.Entity;
using System.Linq;
using CCWin.SkinControl;
using System.Threading;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Common;
using static RALVORIA.Client.Tools.FileurlMange;

namespace RALVORIA.Client
{
    public partial class SelectFolder_Form : CCWin.CCSkinMain
    {
        #region 声明变量

        /// <summary>
        /// 判断是否私隐文件夹
        /// </summary>
        private bool IsHideFolder = false;

        /// <summary>
        /// param is kept as-is and passed unchanged to putTextHandler on save; isHide decides which
        /// folder list GetTreeViewData requests.
        /// </summary>
        public SelectFolder_Form(object param, bool isHide = false)
        {
            InitializeComponent();
            this.IsHideFolder = isHide;
            this.objParam = param;
        }

        #region 事件

        /// <summary>
        /// The handler gets the chosen folder, the constructor's param, a success callback and an
        /// error callback, and must call one of the two callbacks so the dialog closes or unlocks.
        /// </summary>
        public delegate void PutHandler(FilesEntity select, object param,
            Main.AsyncCallbackHandler func, Main.AsyncCallbackHandler errfunc);

        /// <summary>
        /// Set by the caller before the dialog is used; the save click only starts the worker
        /// thread when this is non-null.
        /// </summary>
        public PutHandler putTextHandler;

        private delegate void Show_CloseEventHandler();

        private delegate void Show_ErrEventHandler(string message);

        private delegate void Show_FloderListEventHandler(List<FilesEntity> list);

        private delegate void File_ErrEventHandler();

        #endregion

        #region 列表存储变量

        /// <summary>
        /// 文件夹列表
        /// </summary>
        private static List<FilesEntity> FloderList = new List<FilesEntity>();

        #endregion

        /// <summary>
        /// Replaced by the constructor argument; never read except when handing it to
        /// putTextHandler.
        /// </summary>
        private object objParam = new object();

        #region 界面控件

        private SkinPictureBox skinPicBox_close;
        private SkinLine skinLine_hg;
        private SkinPanel skinPanel_info;
        private SkinLine skinLine_fg;
        private SkinButton skinBtn_save;
        private SkinButton skinBtn_cancel;

        private RALVORIA.Client.CustomView.Combox.SenseTreeView senseTreeView_folder;

        private GifBox gifBox_loading;

        #endregion

        #endregion

        #region 加载事件

        /// <summary>
        /// 界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectFolder_Form_Load(object sender, EventArgs e)
        {
            this.FormInit_Func();
        }

        #region 贼牛逼的文件目录加载界面

        /// <summary>
        /// 文件目录树展开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void senseTreeView_folder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // The Tag of every tree node is the FilesEntity it was built from, so its Id locates
            // the children in FloderList.
            var parentNode = e.Node;
            var node_id = ((FilesEntity) e.Node.Tag).Id;
            //文件夹点击事件
            parentNode.Nodes.Clear();
            //找到父ID为choosenodeId的节点
            var chfolder =
                FloderList.Where(p => p.ParentId == node_id)
                    .OrderBy(q => q.CreatedTime);
            // Clearing first drops the placeholder, or the children built on an earlier expand, so
            // expanding twice does not duplicate nodes; children are ordered by CreatedTime.
            foreach (var item in chfolder)
            {
                //将查到子节点放到父节点里面  
                var nextNode = new TreeNode();
                nextNode.Text = item.Name;
                nextNode.Tag = item;
                nextNode.SelectedImageIndex = 2;
                parentNode.Nodes.Add(nextNode);
                //判断该节点是否有子节点

                var children = FloderList.Where(p => p.ParentId == item.Id);

                // The empty child only makes the node show as expandable; it is cleared again when
                // this node expands.
                if (children != null && children.Count() > 0)
                {
                    //添加一个空节点  
                    var chnextNode = new TreeNode();
                    chnextNode.Text = string.Empty;
                    nextNode.Nodes.Add(chnextNode);
                }
            }
        }

        #endregion

        #region 交互事件

        /// <summary>
        /// 确认 选择文件夹目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_save_Click(object sender, EventArgs e)
        {
            // Checks run in order: a node must be selected, the form's Tag must be set, and the
            // target must differ from the current folder.
            if (this.senseTreeView_folder.SelectedNode == null)
            {
                MsgBox.Show("请选择文件夹！", "提示信息", MsgBoxIcon.Warning);
                return;
            }
            var selectFolder = (FilesEntity) this.senseTreeView_folder.SelectedNode.Tag;
            // The opener must put a Fileurl_Param in Tag; a null Tag stops here with a warning.
            var param = (Fileurl_Param) this.Tag;
            if (param == null)
            {
                MsgBox.Show("获取基础参数异常！", "提示信息", MsgBoxIcon.Warning);
                return;
            }
            // Picking the folder the item already sits in is rejected, e.g. FileId "a" with
            // selected Id "a".
            if (param.FileId == selectFolder.Id)
            {
                MsgBox.Show("所选目录与操作前目录相同，请重新选择！", "提示信息", MsgBoxIcon.Warning);
                return;
            }

            // The controls stay locked until a success message closes the form or an error message
            // unlocks it.
            this.gifBox_loading.BringToFront();
            this.gifBox_loading.Visible = true;
            this.skinBtn_save.Enabled = false;
            this.skinBtn_cancel.Enabled = false;

            // The callbacks run off the UI thread, so they post messages instead of touching
            // controls; ReceiveParam moves the work back to the UI thread.
            if (putTextHandler != null)
                new Thread(delegate()
                {
                    this.putTextHandler(selectFolder, this.objParam, delegate()
                    {
                        // The payload true travels as the sender, and the enum value selects the
                        // close branch in ReceiveParam.
                        SendHandlerSelectFolder.SendMessage(true, FromEnum.Auto_Close); //成功
                    }, delegate()
                    {
                        SendHandlerSelectFolder.SendMessage(string.Empty, FromEnum.File_ErrMsg);
                    });
                }).Start();
        }

        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skin_close_Click(object sender, EventArgs e)
        {
            // Shared by the close picture and the cancel button.
            this.FormClose_Func();
        }

        #endregion

        #region 常规处理 Func

        /// <summary>
        /// 表单初始化
        /// </summary>
        private void FormInit_Func()
        {
            //注册消息
            SendHandlerSelectFolder.eventSend += ReceiveParam;
            //拉伸事件
            this.skinPicBox_close.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
            //拉伸结束
            this.skinPicBox_close.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;
            // Removing ReceiveParam again on FormClosed covers closes that bypass FormClose_Func;
            // removing a delegate that is no longer subscribed does nothing.
            this.FormClosed += MainUIEventHandler.ShowDialogFormClosed;
            this.FormClosed += (s, args) => SendHandlerSelectFolder.eventSend -= ReceiveParam;
            // Loading runs on the thread pool so the dialog appears before the list arrives.
            ThreadPool.QueueUserWorkItem(this.GetTreeViewData);
        }

        /// <summary>
        /// 关闭表单
        /// </summary>
        private void FormClose_Func()
        {
            //卸载消息
            SendHandlerSelectFolder.eventSend -= ReceiveParam;
            this.Close();
        }

        /// <summary>
        /// 接收消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="msg"></param>
        private void ReceiveParam(object sender, object msg)
        {
            // Messages carry the payload as sender and an enum as msg; a msg that is not an enum
            // is ignored. For Show_FloderList a sender that is not a List of FilesEntity arrives
            // as null.
            var type = msg.GetType();
            if (type.IsEnum)
            {
                var from = (FromEnum) msg;
                switch (from)
                {
                    case FromEnum.Auto_Close:
                        this.Show_Close();
                        break;
                    case FromEnum.File_ErrMsg:
                        this.File_Err();
                        break;
                    case FromEnum.Show_Err:
                        this.Show_Err(sender.ToString());
                        break;
                    case FromEnum.Show_FloderList:
                        this.Show_FloderList(sender as List<FilesEntity>);
                        break;
                }
            }
        }

        #endregion

        #endregion

        #region CloseForm

        /// <summary>
        /// 获取文件夹列表
        /// </summary>
        /// <param name="o"></param>
        private void GetTreeViewData(object o)
        {
            //获取文件夹列表
            string msg;
            // Result 1 means success, and result.Msg then carries the folder list; any other value
            // sends the out message, or a default text when it is blank.
            var result = new FileMessageBiz().GetFloderList(new SearchFolderListParam(this.IsHideFolder), out msg);
            if (result.Result == 1)
            {
                SendHandlerSelectFolder.SendMessage(result.Msg, FromEnum.Show_FloderList);
            }
            else
            {
                SendHandlerSelectFolder.SendMessage(string.IsNullOrWhiteSpace(msg) ? "获取用户文件列表异常" : msg, FromEnum.Show_Err);
            }
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        private void Show_Close()
        {
            // Invoke blocks the calling thread until the UI thread has run the same method, where
            // InvokeRequired is false and the else branch closes the form.
            if (InvokeRequired) //这里进行判断 不能注释 不然还是会有不同线程操作异常
            {
                //确定异步的方式处理委托  
                var Handler = new Show_CloseEventHandler(this.Show_Close);
                Invoke(Handler);
            }
            else this.FormClose_Func();
        }

        /// <summary>
        /// 错误消息返回
        /// </summary>
        private void File_Err()
        {
            // Same marshalling pattern: the UI-thread call restores the controls without showing a
            // message.
            if (InvokeRequired) //这里进行判断 不能注释 不然还是会有不同线程操作异常
            {
                //确定异步的方式处理委托  
                var Handler = new File_ErrEventHandler(this.File_Err);
                Invoke(Handler);
            }
            else this.File_ErrMsgFunc(string.Empty);
        }

        /// <summary>
        /// 显示错误消息
        /// </summary>
        /// <param name="message"></param>
        private void Show_Err(string message)
        {
            // The message is forwarded as the Invoke argument so the UI-thread call receives the
            // same text.
            if (InvokeRequired) //这里进行判断 不能注释 不然还是会有不同线程操作异常
            {
                //确定异步的方式处理委托  
                var Handler = new Show_ErrEventHandler(this.Show_Err);
                Invoke(Handler, message);
            }
            else this.Show_ErrMsgFunc(message);
        }

        /// <summary>
        /// 显示文件夹列表
        /// </summary>
        /// <param name="list"></param>
        private void Show_FloderList(List<FilesEntity> list)
        {
            // The list is passed through Invoke unchanged and only built into the tree on the UI
            // thread.
            if (InvokeRequired) //这里进行判断 不能注释 不然还是会有不同线程操作异常
            {
                //确定异步的方式处理委托  
                var Handler = new Show_FloderListEventHandler(this.Show_FloderList);
                Invoke(Handler, list);
            }
            else this.ShowFloderList(list);
        }

        #endregion

        #region private关闭逻辑

        /// <summary>
        /// 显示文件夹目录
        /// </summary>
        /// <param name="fileList"></param>
        private void ShowFloderList(List<FilesEntity> fileList)
        {
            // The static list is replaced, so BeforeExpand on any open instance reads this latest
            // list.
            FloderList = fileList;
            // Root entries are those whose ParentId equals Uuid.Empty cast to string.
            var fileFloderList = FloderList.Where(p => p.ParentId == (string) Uuid.Empty).OrderBy(q => q.CreatedTime);
            foreach (var item in fileFloderList)
            {
                //将查到子节点放到父节点里面    
                var rootNode = new TreeNode();
                // Each root node shows the RootShowName app setting instead of the folder's own
                // name.
                rootNode.Text = ConfigurationManager.AppSettings.Get("RootShowName");
                rootNode.Tag = item;
                rootNode.SelectedImageIndex = 2;
                senseTreeView_folder.Nodes.Add(rootNode);
                var chfolder = FloderList.Where(p => p.ParentId == item.Id);
                // Same placeholder scheme as BeforeExpand, so roots with subfolders can be
                // expanded.
                if (chfolder != null && chfolder.Count() > 0)
                {
                    //添加一个空节点  
                    var chnextNode = new TreeNode();
                    chnextNode.Text = string.Empty;
                    rootNode.Nodes.Add(chnextNode);
                }
            }
        }

        /// <summary>
        /// 放回错误消息
        /// </summary>
        /// <param name="msg"></param>
        private void File_ErrMsgFunc(string msg)
        {
            // msg is not used; unlocking the buttons and hiding the loader lets the user choose
            // another folder.
            this.skinBtn_save.Enabled = true;
            this.skinBtn_cancel.Enabled = true;
            this.gifBox_loading.Visible = false;
        }

        /// <summary>
        /// 显示错误消息
        /// </summary>
        /// <param name="msg"></param>
        private void Show_ErrMsgFunc(string msg)
        {
            this.skinBtn_save.Enabled = true;
            this.skinBtn_cancel.Enabled = true;
            this.gifBox_loading.Visible = false;
            // Unlike File_ErrMsgFunc, this path also tells the user why the list failed to load.
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
        }

        #endregion
    }
}
