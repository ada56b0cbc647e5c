/*
 * Hosts an Office document inside the framer control so a server file can be viewed or, when
 * editAllow is set, edited and saved back. On Load, FormInit_Func sizes the window, builds an
 * encrypted, signed request URL from stored login settings and queues OfficeOpen on the UI thread.
 * Saving, by button or by the one-minute timer, runs OfficeSave to write the document and copy it
 * under a fresh name, then hands the file entity in Tag, the server path and the copy path to an
 * EditDocThreadEvent worker on the thread pool. ReceiveParam listens on
 * SendHandlerEditDoc.eventSend and forwards save, auto-save and error notices to that worker, and
 * the public callbacks at the end update the UI. Closing deletes the server-side edit copy and
 * shuts the control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CCWin;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Helper;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Biz;
using AxDSOFramer;
using RALVORIA.Client.Model;
using Newtonsoft.Json;
using System.IO;

namespace RALVORIA.Client
{
    /// <summary>
    /// 本地文件在线编辑窗口
    /// </summary>
    public partial class EditForm_Office : CCSkinMain
    {
        /// <summary>
        /// 文档保存后刷新操作
        /// </summary>
        public PutHandler putTextHandler;

        /// <summary>
        /// 是否允许编辑
        /// <para>默认值：false-只读</para>
        /// </summary>
        public bool editAllow = false;

        /// <summary>
        /// 在线编辑文档文件信息
        /// </summary>
        private string FileUrl = "test.doc";

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fileUrl">要打开的文档的服务器路径</param>
        public EditForm_Office(string fileUrl = "")
        {
            // FileUrl keeps its default of test.doc when the argument is null, empty or
            // whitespace; otherwise the given server path is the one placed in the open request.
            InitializeComponent();
            if (!string.IsNullOrWhiteSpace(fileUrl))
                this.FileUrl = fileUrl;
        }

        /// <summary>
        /// 文档保存后刷新操作委托
        /// </summary>
        public delegate void PutHandler();

        #region 窗口事件
        private void EditForm_Office_Load(object sender, EventArgs e)
        {
            // Setup waits for Load so the window handle exists before OfficeOpen calls
            // BeginInvoke, which needs a handle.
            FormInit_Func();
        }
        /// <summary>
        /// Reached from the hidden close icon and from the Close button, which is also the form's
        /// CancelButton, so Esc lands here too.
        /// </summary>
        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            // Only an editable, modified document with an entity in Tag triggers the prompt;
            // read-only windows and a missing Tag go straight to FormClose_Func.
            if (editAllow)
            {
                FilesEntity fileObj = (FilesEntity)this.Tag;
                if (fileObj != null)
                {
                    //文件已修改，询问是否保存处理
                    if (this.axFramerControl_Office.IsDirty)
                    {
                        DialogResult dr = MsgBox.Show("是否将更改保存到【" + fileObj.Name + "】中？", "提示信息", MsgBoxBtn.YesNo, MsgBoxIcon.Warning);
                        // Yes saves instead of closing, leaving the close to SaveDocSuccessFunc;
                        // No falls through to FormClose_Func and the edits are discarded; a Cancel
                        // result leaves the window open.
                        if (dr == DialogResult.Yes)
                        {
                            this.skinBtn_save_Click(sender, e);
                            return;
                        }
                        else if (dr == DialogResult.Cancel)
                            return;
                    }
                }
            }
            FormClose_Func();
        }
        /// <summary>
        /// 保存文档
        /// </summary>
        private void skinBtn_save_Click(object sender, EventArgs e)
        {
            // The save button is also the AcceptButton, so Enter reaches this too; read-only
            // windows return before anything happens.
            if (!editAllow)
                return;
            try
            {
                FilesEntity fileObj = (FilesEntity)this.Tag;
                if (fileObj == null)
                {
                    MsgBox.Show("文档不存在", "提示信息", MsgBoxIcon.Warning);
                    return;
                }
                // The spinner shows and both the save button and the auto-save timer go off so a
                // second save cannot start while the worker runs. In this class only
                // Show_ErrMsgFunc and the catch below turn the button back on, and only
                // OfficeOpen's completion restarts the timer.
                this.gifBox_loading.BringToFront();
                this.gifBox_loading.Visible = true;
                this.skinBtn_save.Enabled = false;
                this.timer_autosave.Enabled = false;

                // OfficeSave runs synchronously on the UI thread, retries included, and returns
                // the path of the fresh copy.
                string newFileName = OfficeSave();

                // The worker receives a three-item array in this order: the file entity, the
                // server path, then the local copy path.
                ThreadPool.QueueUserWorkItem(EditDocThreadEvent.UpdateFileInfo, new object[] { fileObj, this.FileUrl, newFileName });
            }
            catch (Exception ex)
            {
                this.gifBox_loading.Visible = false;
                this.skinBtn_cancel.Enabled = true;
                this.skinBtn_save.Enabled = true;

                // The raw message goes to the log while the user sees a shorter one: any message
                // containing .tmp, in any case, becomes a file-in-use notice, and one containing
                // the window-handle phrase becomes a request to retry.
                string msg = ex.Message;
                if (msg.ToLower().Contains(".tmp"))
                    msg = "文件被某个进程占用";
                if (msg.ToLower().Contains("创建窗口句柄之前"))
                    msg = "请重试";

                LogHelper.WriteParmLog(ex.Message, "保存文档出错", -1);
                MsgBox.Show("保存文档出错，" + msg + "！", "提示信息", MsgBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 定时自动保存文档，保存新文件
        /// </summary>
        private void timer_autosave_Tick(object sender, EventArgs e)
        {
            // The timer ticks every 60000 ms, once a minute, and saves only when the window is
            // editable and the control reports unsaved changes.
            if (!editAllow)
                return;
            if (this.axFramerControl_Office.IsDirty)
            {
                FilesEntity fileObj = (FilesEntity)this.Tag;
                if (fileObj == null)
                {
                    // With no entity in Tag this warning repeats on every tick for as long as the
                    // document stays dirty.
                    MsgBox.Show("[自动保存]文档不存在", "提示信息", MsgBoxIcon.Warning);
                    return;
                }
                else
                {
                    try
                    {
                        // Unlike the manual save, the UI stays enabled and a failure is only
                        // logged, so the next tick simply tries again.
                        string newFileName = OfficeSave();
                        ThreadPool.QueueUserWorkItem(EditDocThreadEvent.UpdateFileInfo_AutoSave, new object[] { fileObj, this.FileUrl, newFileName });
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteParmLog(ex.Message, "保存文档异常[自动保存]", -1);
                        return;
                    }
                }
            }
        }
        #endregion

        #region 窗口函数
        /// <summary>
        /// 初始化
        /// </summary>
        private void FormInit_Func()
        {
            try
            {
                // editAllow must be set before Load: it is read here to hide the save button and
                // again below to decide whether the timer starts.
                if (!editAllow)
                {
                    this.skinBtn_save.Visible = false;
                }

                //初始化事件处理类
                threadevent = new EditDocThreadEvent(this);
                #region 窗体事件注册
                //窗体事件注册
                SendHandlerEditDoc.eventSend += new EditDocHandler(ReceiveParam);
                // Removing a handler that is no longer attached does nothing, so this removal and
                // the one in FormClose_Func can both run.
                this.FormClosed += (s, ev) => SendHandlerEditDoc.eventSend -= new EditDocHandler(ReceiveParam);
                this.skinPicBox_close.MouseMove += UIEventHandler.LoginUIEventHandler.skinPictureBoxMouseMove;
                this.skinPicBox_close.MouseLeave += UIEventHandler.LoginUIEventHandler.skinPictureBoxMouseLeave;
                this.FormClosed += UIEventHandler.MainUIEventHandler.ShowDialogFormClosed;//原登陆界面关闭调用  
                #endregion

                #region 窗口大小计算
                //获取分辨率
                int width = Screen.PrimaryScreen.WorkingArea.Width;
                int height = Screen.PrimaryScreen.WorkingArea.Height;

                // On a work area at least 1600 pixels wide the form grows to 1360x900 and shifts
                // by half the growth to keep its centre: with Width 800 and Height 600 it moves
                // 280 left and 150 up.
                if (width >= 1600)
                {
                    this.Location = new Point((this.Location.X - (1360 - this.Width) / 2), (this.Location.Y - (900 - this.Height) / 2));
                    this.Size = new Size(1360, 900);
                }
                else
                    this.Size = new Size(800, 600);
                #endregion

                #region WebAPI方式打开文档
                //WebApi方式打开在线编辑
                string fileExt = System.IO.Path.GetExtension(FileUrl);
                // The extension of FileUrl, such as .doc, selects the program id that OfficeOpen
                // passes to the control.
                string progId = FileHelper.LoadOpenFileType(fileExt);

                EditFileParam param = new EditFileParam(string.Empty, string.Empty, FileUrl, string.Empty);

                string WxScanQr = FileTools.ReadSysSetIniString("WxScanQr");
                // A blank WxScanQr setting counts as false; any other text must parse as a
                // boolean, or Convert.ToBoolean throws and the catch below closes the window.
                bool WxScanQrFlag = Convert.ToBoolean(!string.IsNullOrWhiteSpace(WxScanQr) ? WxScanQr : "false");
                var WxOpenId = FileTools.ReadSysSetIniString("WxOpenId");
                var WxUnionId = FileTools.ReadSysSetIniString("WxUnionId");
                //登陆验证信息
                var UserName = FileTools.ReadSysSetIniString("UserName");
                // The stored password is decrypted, then MD5-hashed unless the QR-scan flag is
                // set, in which case the decrypted value is used as it is.
                var PassWord = DEncrypt.ParametDecrypt(FileTools.ReadSysSetIniString("PassWord"));
                PassWord = WxScanQrFlag ? PassWord : DEncrypt.EncryptMD5(PassWord);
                var ParentLoginUserName = FileTools.ReadSysSetIniString("ParentLoginUserName");
                int dateTime = CommonMethod.ConvertDateTimeInt(DateTime.Now);
                byte[] randomBytes = new byte[4];
                using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
                    rng.GetBytes(randomBytes);
                // Four random bytes read as an unsigned integer and reduced modulo 100000000 give
                // 0 to 99999999; for example 4294967295 becomes 94967295.
                var Random = (int)(BitConverter.ToUInt32(randomBytes, 0) % 100000000);
                //TokenSig
                param.Time = dateTime;
                param.Random = Random;
                // The signature is the MD5 of user name, prepared password, timestamp and random
                // value joined with no separators; Time and Random travel in the same object.
                param.Sig = DEncrypt.EncryptMD5(string.Format("{0}{1}{2}{3}", UserName, PassWord, dateTime, Random));
                //扫码登陆信息
                param.OpenId = WxOpenId;
                param.UnionId = WxUnionId;
                param.UserName = UserName;
                param.ParentLoginUserName = ParentLoginUserName;

                // The whole parameter object is serialised to JSON, encrypted with
                // DEncrypt.Encrypt and URL-encoded into a single Param value on the GetFile
                // endpoint, after trailing slashes and then backslashes are trimmed from
                // Server.HostUrl.
                string objStr = JsonConvert.SerializeObject(param);
                string url = Server.HostUrl.TrimEnd('/').TrimEnd('\\') + "/OpenOnlineDoc/GetFile?Param=" + System.Web.HttpUtility.UrlEncode(DEncrypt.Encrypt(objStr));

                // OfficeOpen only queues the open, so the timer enabled next may start before the
                // document has loaded; each tick still checks IsDirty first.
                OfficeOpen(url, progId);
                if (editAllow)
                    this.timer_autosave.Enabled = true;
                #endregion

            }
            catch (Exception ex)
            {
                // Any setup failure, a settings parse error included, is shown; the server edit
                // copy is deleted when Tag holds an entity, and the window closes.
                MsgBox.Show(ex.Message, "错误提示", MsgBoxIcon.Error);

                FilesEntity fileObj = (FilesEntity)this.Tag;
                if (fileObj != null)
                    DeleteServiceFile(fileObj.Id, fileObj.Name, FileUrl);
                FormClose_Func();
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void FormClose_Func()
        {
            try
            {
                // Teardown order: delete the server copy for editable windows only, close the
                // framer control, detach the event, stop the timer, then Close. The inner try
                // around the control keeps its failure from skipping the later steps.
                if (editAllow)
                {
                    FilesEntity fileObj = (FilesEntity)this.Tag;
                    if (fileObj != null)
                        DeleteServiceFile(fileObj.Id, fileObj.Name, FileUrl);
                }
                try
                {
                    if (this.axFramerControl_Office != null)
                        this.axFramerControl_Office.Close();
                }
                catch { }
                try
                {
                    SendHandlerEditDoc.eventSend -= new EditDocHandler(ReceiveParam);
                    this.timer_autosave.Enabled = false;
                    this.Close();
                }
                catch { }
            }
            catch (Exception ex)
            {
                // Reached when reading Tag or queuing the delete throws; the error is logged and
                // Close is still attempted.
                LogHelper.WriteLog(LogHelper.LogType.Error, typeof(string), "关闭文档窗口异常," + ex.Message);
                try
                {
                    this.Close();
                }
                catch { }
            }
        }
        /// <summary>
        /// RegControl
        /// </summary>
        private void RegControl()
        {
            // Builds the path of dsoframer.ocx in the application's base directory and launches
            // regsvr32 with the silent /s switch to register it; Process.Start returns without
            // waiting for the registration.
            try
            {
                //重新输出该控件到bin/dsoframer.ocx
                System.Reflection.Assembly ass = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream stm = ass.GetManifestResourceStream("NameSpaceName.dsoframer.ocx");
                string dsoFile = AppDomain.CurrentDomain.BaseDirectory + "\\dsoframer.ocx";

                //调用cmd对该ocx控件进行注册
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("regsvr32", "/s " + dsoFile);
                System.Diagnostics.Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// OfficeOpen
        /// </summary>
        /// <param name="fileurl"></param>
        /// <param name="progId"></param>
        private void OfficeOpen(string fileurl, string progId)
        {
            // Saving and auto-save stay off until the open has succeeded.
            this.skinBtn_save.Enabled = false;
            this.timer_autosave.Enabled = false;
            // BeginInvoke defers the open to the message loop, so Load returns and the form can
            // appear first; the Open call itself still runs on the UI thread.
            this.BeginInvoke(new Action(() =>
            {
                // Serialises Open calls on the control instance. This block runs on the UI
                // thread that owns the control.
                lock (this.axFramerControl_Office)
                {
                    try
                    {
                        axFramerControl_Office.Open(fileurl, false, progId, string.Empty, string.Empty);
                        axFramerControl_Office.SetMenuDisplay(48);
                        axFramerControl_Office.ShowRevisions(1);
                        // Re-enabling goes through another BeginInvoke and only while the form is
                        // undisposed with a handle, since BeginInvoke needs one; the save button
                        // is enabled even when it is hidden for read-only use.
                        if (!this.IsDisposed && this.IsHandleCreated)
                            this.BeginInvoke(new Action(() =>
                            {
                                //保存按钮显示
                                this.skinBtn_save.Enabled = true;
                                if (editAllow)
                                    this.timer_autosave.Enabled = true;
                            }));
                    }
                    catch (Exception ex)
                    {
                        // Any failure in Open or the display setup is logged, the user is told to
                        // check the Office installation or leftover Office processes, the server
                        // copy is deleted and the form closes on a later message.
                        LogHelper.WriteLog(LogHelper.LogType.Error, typeof(string), "打开文档失败," + ex.Message);
                        MsgBox.Show("请检查本地是否安装Office软件或者检查任务管理器[进程]中是否有未关闭的Office进程后重试！", "错误提示", MsgBoxIcon.Error);

                        FilesEntity fileObj = (FilesEntity)this.Tag;
                        if (fileObj != null)
                            DeleteServiceFile(fileObj.Id, fileObj.Name, FileUrl);
                        if (!this.IsDisposed && this.IsHandleCreated)
                            this.BeginInvoke(new Action(() =>
                            {
                                FormClose_Func();
                            }));
                    }
                }
            }));
        }
        /// <summary>
        /// OfficeSave
        /// </summary>
        /// <returns></returns>
        private string OfficeSave()
        {
            //Office保存文档 
            string newfilepath = string.Format("{0}/{1}{2}", Path.GetDirectoryName(this.axFramerControl_Office.DocumentFullName), Uuid.NewUuid(), Path.GetExtension(this.axFramerControl_Office.DocumentFullName));

            //有时候第一次保存会出错，再重试一次有时会成功，后加多次重试
            int tryTimes = 5;
            // The copy path above keeps the document's folder and extension under a new UUID name
            // joined with a forward slash, so C:\work\a.docx becomes C:\work/<uuid>.docx. Each
            // pass tries both Save calls; with tryTimes at 5 there are at most five passes.
            while (true)
            {
                try
                {
                    System.Exception ex = null;
                    bool isSave = true;
                    try
                    {
                        axFramerControl_Office.Save();
                        isSave = true;
                    }
                    catch (System.Exception e)
                    {
                        ex = e;
                        isSave = false;
                    }
                    // Only this second call decides isSave: if the plain Save fails but this save
                    // to DocumentFullName with overwrite succeeds, the pass succeeds, while a
                    // failure here always fails it.
                    try
                    {
                        axFramerControl_Office.Save(axFramerControl_Office.DocumentFullName, true, string.Empty, string.Empty);
                        isSave = true;
                    }
                    catch (System.Exception e)
                    {
                        ex = e;
                        isSave = false;
                    }
                    // When isSave is false, ex holds the exception from the second call, because
                    // only that failure leaves isSave false.
                    if (!isSave)
                        throw ex;
                }
                catch (Exception ex)
                {
                    LogHelper.WriteParmLog(ex.Message, "文档保存[Save]异常", -1);
                    // Pre-decrement: failures on passes 1 to 4 leave tryTimes at 4 down to 1 and
                    // retry after a 500 ms pause; the fifth failure leaves 0 and rethrows to the
                    // caller.
                    if ((tryTimes = tryTimes - 1) < 1)
                        throw ex;
                    /*
                     *可以是如下情况：
                     * System.Runtime.InteropServices.COMException (0x800706BE)
                     * 远程过程调用失败。 ---保存文档[Save]异常
                     */
                    Thread.Sleep(500);
                    // The pause above sleeps on the UI thread, so the window does not respond
                    // during retries, up to four pauses or two seconds.
                    continue;
                }
                break;
            }
            try
            {
                // Only after a successful save is the file on disk copied to the UUID path,
                // overwriting any file there; a copy failure is logged and replaced by a generic
                // exception that callers show or log.
                File.Copy(axFramerControl_Office.DocumentFullName, newfilepath, true);
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog(ex.Message, "文档保存[Copy]异常", -1);
                throw new Exception("文档保存异常");
            }
            return newfilepath;
        }
        /// <summary>
        /// OfficeHttpPost
        /// </summary>
        /// <param name="fileObj"></param>
        /// <param name="fileUrl"></param>
        /// <returns></returns>
        private string OfficeHttpPost(FilesEntity fileObj, string fileUrl)
        {
            // Uploads the open document through the control's HTTP calls: the string fields carry
            // the entity id twice, its name, its extension with the leading dot and the server
            // path, and the current file goes under FileData. The response text of
            // SaveOfficeDoc/SaveFile is returned, or an empty string after any logged error.
            try
            {
                //方式1：编辑器保存方法 
                axFramerControl_Office.HttpInit();

                axFramerControl_Office.HttpAddPostString("KeyID", fileObj.Id);
                axFramerControl_Office.HttpAddPostString("FileID", fileObj.Id);
                axFramerControl_Office.HttpAddPostString("DocTitle", fileObj.Name);
                axFramerControl_Office.HttpAddPostString("DocType", System.IO.Path.GetExtension(fileObj.Name));
                axFramerControl_Office.HttpAddPostString("FileUrl", fileUrl);
                axFramerControl_Office.HttpAddPostCurrFile("FileData", axFramerControl_Office.Name);

                //返回文本信息
                string result = axFramerControl_Office.HttpPost(Server.HostUrl.TrimEnd('/').TrimEnd('\\') + "/SaveOfficeDoc/SaveFile");

                return result;
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteParmLog(ex.Message, "文档保存[HttpPost]异常", -1);
                return string.Empty;
            }
        }
        /// <summary>
        /// DeleteServiceFile
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="fileName"></param>
        /// <param name="fileUrl"></param>
        private void DeleteServiceFile(string fileId, string fileName, string fileUrl)
        {
            // Nothing is sent when the id or the server path is blank; otherwise DeleteEditFile
            // runs on a thread-pool thread, so callers, FormClose_Func just before Close included,
            // never wait, and its result is not checked.
            if (!string.IsNullOrWhiteSpace(fileId) && !string.IsNullOrWhiteSpace(fileUrl))
            {
                ThreadPool.QueueUserWorkItem(delegate(object p)
                {
                    try
                    {
                        var onlineEditBiz = new OnlineEditBiz();
                        var param = new EditFileParam(fileId, fileName, fileUrl, string.Empty);

                        var result = onlineEditBiz.DeleteEditFile(param);
                    }
                    catch (System.Exception ex)
                    {
                        LogHelper.WriteLog(LogHelper.LogType.Error, typeof(string), "关闭时删除临时文件异常," + ex.Message);
                    }
                });
            }
        }
        #endregion

        #region 线程处理
        /// <summary>
        /// Created in FormInit_Func with this form; the subscription that feeds ReceiveParam, which
        /// relies on it, is added only after it is set.
        /// </summary>
        private EditDocThreadEvent threadevent = null;
        /// <summary>
        /// 自定义接收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="msg"></param>
        private void ReceiveParam(object sender, object msg)
        {
            // msg must not be null, since GetType is called on it; non-enum messages and enum
            // values other than the three below are ignored, and sender is turned into the string
            // passed on.
            if (msg.GetType().IsEnum)
            {
                FromEnum kind = (FromEnum)msg;
                switch (kind)
                {
                    case FromEnum.OnlineEdit_SaveDoc:
                        threadevent.SaveDoc_Handler(sender.ToString());
                        break;
                    case FromEnum.OnlineEdit_AutoSaveDoc:
                        threadevent.AutoSaveDoc_Handler(sender.ToString());
                        break;
                    case FromEnum.OnlineEdit_ErrMsg:
                        // The error path passes a two-item array, kind then text, the layout
                        // Show_ErrMsgFunc reads.
                        threadevent.Show_ErrHandler(new object[] { kind, sender.ToString() });
                        break;
                }
            }
        }
        #endregion

        #region Office编辑器事件
        /// <summary>
        /// axFramerControl_Office 在文档保存前引发此事件
        /// </summary>
        private void axFramerControl_Office_BeforeDocumentSaved(object sender, _DFramerCtlEvents_BeforeDocumentSavedEvent e)
        {
        }
        #endregion

        #region 自定义刷新函数
        /// <summary>
        /// 保存回调函数
        /// </summary>
        /// <param name="msg"></param>
        public void SaveDocSuccessFunc(string msg)
        {
            try
            {
                this.skinBtn_cancel.Enabled = true;
                // The success box is modal; only an OK result refreshes the caller through
                // putTextHandler, whose exceptions are swallowed, then resets the UI and closes.
                // Any other result leaves the spinner showing and the save button off.
                if (DialogResult.OK == MsgBox.Show("文档保存成功", "提示信息", MsgBoxIcon.Success))
                {
                    //保存成功后重载数据列表
                    if (putTextHandler != null)
                    {
                        try
                        {
                            putTextHandler();
                        }
                        catch { }
                    }
                    this.gifBox_loading.Visible = false;
                    this.skinBtn_cancel.Enabled = true;
                    this.skinBtn_save.Enabled = false;
                    //关闭窗口
                    if (!this.IsDisposed && this.IsHandleCreated)
                        this.BeginInvoke(new Action(() =>
                        {
                            // Closing is queued; FormClose_Func then deletes the server edit copy,
                            // because a save only runs in an editable window.
                            FormClose_Func();
                        }));
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(LogHelper.LogType.Error, typeof(string), "文档保存成功后处理异常," + ex.Message);
            }
        }
        /// <summary>
        /// 自动保存回调
        /// </summary>
        /// <param name="msg"></param>
        public void AutoSaveDocSuccessFunc(string msg)
        {
            try
            {
                this.skinLbl_autosavetime.Visible = true;
                // The label shows the local time when this callback runs, year/month/day with
                // 24-hour time, not a time reported by the save itself.
                this.skinLbl_autosavetime.Text = "最近保存时间：" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(LogHelper.LogType.Error, typeof(string), "显示自动保存时间异常," + ex.Message);
            }
        }
        /// <summary>
        /// 错误显示回调
        /// </summary>
        /// <param name="msg"></param>
        public void Show_ErrMsgFunc(object[] msg)
        {
            // msg must hold at least two items, kind then text. Only the OnlineEdit_ErrMsg kind
            // hides the spinner and re-enables both buttons; any other kind skips that but still
            // shows msg[1].
            if (msg == null) return;
            switch ((FromEnum)msg[0])
            {
                case FromEnum.OnlineEdit_ErrMsg:
                    this.gifBox_loading.Visible = false;
                    this.skinBtn_cancel.Enabled = true;
                    this.skinBtn_save.Enabled = true;
                    break;
            }
            MsgBox.Show(msg[1].ToString(), "错误提示", MsgBoxIcon.Error);
        }
        #endregion
    }
}
