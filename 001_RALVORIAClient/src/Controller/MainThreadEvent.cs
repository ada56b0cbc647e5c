/*
 * Connects the main window to the back-end service calls and to a TCP message channel. Most
 * methods call a Biz class, treat Result == 1 as success, and post the outcome through
 * SendHandlerMain.SendMessage with a FromEnum tag. The marshalling methods at the end re-enter
 * themselves through From.Invoke, so the window is only touched on its own thread. Uploads run
 * UpLoadFunc → UploadFolder or UploadFile → (on a -3 reply) the Rename and ByCopyType methods, and
 * end in Star_UploadFile; TimerUpload does the transfer. Downloads run Downland → DownloadFunc →
 * Start_DownFile → DownlandFile. The static upload lists, UploadCount and the socket fields are
 * shared by every instance.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.Common;
using RALVORIA.Common.Aliyun;
using StriveEngine;
using StriveEngine.Tcp.Passive;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using TCPLibrary;
using TCPLibrary.Abstracts;
using TCPLibrary.DefaultImplements;
using RALVORIA.Common.SoctetMessage;
using RALVORIA.Client.Tools;

namespace RALVORIA.Client.Controller
{
    /// <summary>
    /// Socket客户端消息
    /// </summary>
    public class MainThreadEvent
    {
        /// <summary>
        /// 正在上传的文件总数
        /// </summary>
        public static int UploadCount = 0;

        /// <summary>
        /// Ids of uploads registered by UploadFile(UploadFilesParm). TimerUpload removes an id once
        /// its progress reports completion, so the list holds uploads that are queued or still
        /// running.
        /// </summary>
        public static List<string> UploadList = new List<string>();
        /// <summary>
        /// Every UploadFilesParm registered by UploadFile(UploadFilesParm) is appended here.
        /// ClearUploadParamList walks it to mark each entry failed and delete its server record;
        /// nothing in this class removes entries.
        /// </summary>
        public static List<UploadFilesParm> UploadParamList = new List<UploadFilesParm>();
        /// <summary>
        /// UploadFile checks this list before asking the service for a record, and refuses any
        /// local path already in it. This class only reads the list.
        /// </summary>
        public static List<UploadFilesParm> UploadingFileList = new List<UploadFilesParm>();
        /// <summary>
        /// 主窗体
        /// </summary>
        public Main From;

        /// <summary>
        /// 重名文件的处理方式
        /// </summary>
        private CopyFormEnum copyType;

        /// <summary>
        /// 是否对后续重名文件采用相同的处理方式
        /// </summary>
        public bool isChecked = false;

        /// <summary>
        /// 上传、下载文件的lock对象
        /// </summary>
        private static readonly object resourceObject = new object();

        #region socket连接相关参数
        /// <summary>
        /// 描述：socket连接重连次数
        /// </summary>
        private static int RetryNum = 0;

        /// <summary>
        /// 描述：socket是否重连
        /// </summary>
        private static bool RetrySwitch = false;
        /// <summary>
        /// 描述：上传文件夹后是否刷新列表标识
        /// </summary>
        private static bool flag = true;
        /// <summary>
        /// 描述：Socket服务Ip
        /// </summary>
        private static string WebSocketIp = string.Empty;

        /// <summary>
        /// 描述：Socket服务端口
        /// </summary>
        private static string WebSocketPort = string.Empty;

        /// <summary>
        /// 描述：登录用户姓名
        /// </summary>
        private static string UserName = FileTools.ReadSysSetIniString("UserName");

        /// <summary>
        /// 描述：登录用户id
        /// </summary>
        private static string Userid = FileTools.ReadSysSetIniString("UserId");
        /// <summary>
        /// 描述：本机BIOS编号
        /// </summary>
        private static string BiosNumber = CommonMethod.GetBIOSNumber();

        /// <summary>
        /// 描述：代理类
        /// </summary>
        private static BaseProxySocket tcpProxy;

        /// <summary>
        /// 描述：客户端类
        /// </summary>
        private static BaseClientSocket tcpClient;
        #endregion

        /// <summary>
        /// Keeps the window reference. Every marshalling method, UploadFolder, UpdateFunc,
        /// DownlandFile, TimerUpload and the folder-creation methods dereference From, so it must
        /// be a live Main instance.
        /// </summary>
        public MainThreadEvent(Main From)
        {
            // The window is stored as given; nothing here checks it for null.
            this.From = From;
        }

        /// <summary>
        /// Runs on a thread-pool task, so the caller returns at once and any failure is only
        /// written to the log.
        /// </summary>
        public static void SyncPlanBIOS()
        {
            // Everything inside the task is wrapped in try/catch, so neither a service error nor
            // an exception from AddUploadPlan reaches the caller or the UI.
            System.Threading.Tasks.Task.Factory.StartNew(()=> {
                try
                {
                    string _errorMsg;
                    // Result 1 means the service accepted the sync, and the local upload plan is
                    // then rebuilt through FileTools.AddUploadPlan.
                    var dataInfo = Biz.SetMessageBiz.SyncPlanBIOS(out _errorMsg);
                    if (dataInfo.Result == 1)
                    {
                        // Runs only on success; on any other result the local plan is left
                        // unchanged.
                        FileTools.AddUploadPlan();
                    }
                    else
                    {
                        // A failed result with a blank error text is not logged at all, so that
                        // failure leaves no trace.
                        if (!string.IsNullOrWhiteSpace(_errorMsg))
                        {
                            LogHelper.WriteParmLog(_errorMsg, "自动同步备份计划失败", -1);
                        }
                    }
                }
                catch (Exception e)
                {
                    // The exception message goes to the log under the same caption as a service
                    // failure, so both cases look alike in the log.
                    LogHelper.WriteParmLog(e.Message, "自动同步备份计划失败", -1);
                }
            });
         
        }

        #region 获取文件列表数据

        /// <summary>
        /// 分页获取文件列表数据
        /// </summary>
        /// <param name="param"></param>
        public static void GetSearchCatalogPagingData(PageRequest<SearchFilesListByNameParam> param)
        {
            //显示列表提示加载
            SendHandlerMain.SendMessage(null, FromEnum.Start_UpdataListView);
            string _errorMsg;
            // The paging loaders share one shape. Start_UpdataListView is posted first so the list
            // shows its loading state. Result 1 posts the page as Show_Catalog. Any other result
            // posts Show_ReferchErr, but only when an error text came back, so a silent failure
            // leaves the list in its loading state.
            var dataInfo = FileMessageBiz.SearchFilesPagingList_SearchTxt(param, out _errorMsg);
            if (dataInfo.Result == 1)
            {
                // dataInfo.Msg is handed to the window as it is; the window's Show_Catalog path
                // decides how it is rendered.
                SendHandlerMain.SendMessage(dataInfo.Msg, FromEnum.Show_Catalog);
            }
            else if (!string.IsNullOrWhiteSpace(_errorMsg))
            {
                SendHandlerMain.SendMessage(_errorMsg, FromEnum.Show_ReferchErr);
            }
        }

        /// <summary>
        /// 分页获取文件列表数据
        /// </summary>
        /// <param name="param"></param>
        public static void GetCatalogPagingData(PageRequest<SearchFilesListParam> param)
        {
            //显示列表提示加载
            SendHandlerMain.SendMessage(null, FromEnum.Start_UpdataListView);
            string _errorMsg;
            // Same flow as the search variant above, but it calls the plain folder listing with a
            // SearchFilesListParam page request.
            var dataInfo = FileMessageBiz.SearchFilesPagingList(param, out _errorMsg);
            if (dataInfo.Result == 1)
            {
                SendHandlerMain.SendMessage(dataInfo.Msg, FromEnum.Show_Catalog);
            }
            else if (!string.IsNullOrWhiteSpace(_errorMsg))
            {
                SendHandlerMain.SendMessage(_errorMsg, FromEnum.Show_ReferchErr);
            }
        }


        /// <summary>
        /// 分页获取文件列表数据
        /// </summary>
        /// <param name="param"></param>
        public static void GetInternalFilesPagingData(PageRequest<SearchFileCommonParam> param)
        {
            //显示列表提示加载
            SendHandlerMain.SendMessage(null, FromEnum.Start_UpdataListView);
            string _errorMsg;
            // Same flow again, this time for the internal-share listing; only the service call
            // differs.
            var dataInfo = FileMessageBiz.SearchFilesPagingList_InternalShare(param, out _errorMsg);
            if (dataInfo.Result == 1)
            {
                SendHandlerMain.SendMessage(dataInfo.Msg, FromEnum.Show_Catalog);
            }
            else if (!string.IsNullOrWhiteSpace(_errorMsg))
            {
                SendHandlerMain.SendMessage(_errorMsg, FromEnum.Show_ReferchErr);
            }
        }

        #endregion



        /// <summary>
        /// 获取新增分享条数
        /// </summary>
        /// <param name="o"></param>
        public void GetUnReadShareCount(object o)
        {
            string _errorMsg;
            ShareBiz shareBiz = new ShareBiz();
            // The argument o is not read. The user id comes from the static Userid, which is read
            // through FileTools.ReadSysSetIniString when the class is first used and never
            // refreshed afterwards.
            var dataInfo = shareBiz.GetUnReadShareCount(new ShareCountParam() { UserId = Userid }, out _errorMsg);
            // Only a successful reply is posted; on failure the unread-share count shown in the
            // window is simply not updated.
            if (dataInfo.Result == 1)
            {
                SendHandlerMain.SendMessage(dataInfo.Msg, FromEnum.Show_ShareCount);
            }
        }

        public void Delete_File(object o)
        {
            // The argument must be a non-null List<Delete_File_Param>; any other object becomes
            // null here and the loop below throws.
            List<Delete_File_Param> fileList = o as List<Delete_File_Param>;
            var fileMessageBiz = new FileMessageBiz();
            List<string> ids = new List<string>();
            // Only the filesid of each entry is sent to the service; the other fields stay on the
            // list that is posted back to the window.
            foreach (var file in fileList)
            {
                ids.Add(file.filesid);
            }
            var result = fileMessageBiz.Delete_File(ids);
            if (result.Result == 1)
            {
                // The original list, not the ids, is posted under Delete_File, so the window can
                // remove exactly the rows that were selected.
                SendHandlerMain.SendMessage(fileList, FromEnum.Delete_File);
            }
            else
            {
                SendHandlerMain.SendMessage(result.Msg, FromEnum.Show_Err);
            }
        }

        /// <summary>
        /// Typed overload that returns whether the deletion succeeded. CoverUploadFolder and
        /// CoverUploadFile use the result to decide whether to upload again after removing the
        /// existing entry. It posts the same Delete_File or Show_Err messages as the object
        /// overload.
        /// </summary>
        public bool Delete_File(List<Delete_File_Param> fileList)
        {
            // A null or empty list returns false without calling the service, so a Cover choice
            // with nothing to delete never uploads.
            if (null == fileList || fileList.Count == 0)
            {
                return false;
            }
            var fileMessageBiz = new FileMessageBiz();
            List<string> ids = new List<string>();
            foreach (var file in fileList)
            {
                ids.Add(file.filesid);
            }
            var result = fileMessageBiz.Delete_File(ids);
            if (result.Result == 1)
            {
                SendHandlerMain.SendMessage(fileList, FromEnum.Delete_File);
                // True is returned only after the window has been told to drop the deleted rows.
                return true;
            }
            else
            {
                SendHandlerMain.SendMessage(result.Msg, FromEnum.Show_Err);
                return false;
            }
        }


        public void Delete_Share(object o)
        {
            // The error text starts empty, so a failed call that reports no text still posts an
            // empty Show_Err message.
            string _errorMsg = string.Empty;
            var shareBiz = new ShareBiz();
            List<Delete_File_Param> fileList = o as List<Delete_File_Param>;

            ShareDelFileParam shareDefaultParam = new ShareDelFileParam();
            // The user id is read through FileTools.ReadSysSetIniString with the key "userid" at
            // call time, rather than taken from the cached Userid.
            shareDefaultParam.UserId = FileTools.ReadSysSetIniString("userid");
            shareDefaultParam.FolderIds = new List<string>();
            // Each selected entry's filesid becomes one folder id in the delete-share request; the
            // whole selection goes in a single call.
            foreach (var file in fileList)
                shareDefaultParam.FolderIds.Add(file.filesid);

            // Success posts Delete_File just as a normal file deletion does, so the window removes
            // the rows the same way.
            var apiResult = shareBiz.DeleteShareFile(shareDefaultParam, out _errorMsg);
            if (apiResult.Result == 1)
                SendHandlerMain.SendMessage(fileList, FromEnum.Delete_File);
            else
                SendHandlerMain.SendMessage(_errorMsg, FromEnum.Show_Err);
        }

        /// <summary>
        /// 2018/9/8 功能废弃
        /// </summary>
        /// <param name="o"></param>
        [Obsolete]
        public void Add_FolderListview(object o)
        {
            // Same behaviour as Add_FolderListview_New, except that a -3 reply falls through to
            // the generic error branch and shows only the service's error text.
            string _errorMsg;
            var fileMessageBiz = new FileMessageBiz();
            var param = o as Add_FolderListview_Param;
            var dataInfo = fileMessageBiz.Add_FolderListview(param, out _errorMsg);
            if (dataInfo.Result == 1)
            {
                var parentUserId = FileTools.ReadSysSetIniString("ParentUserId");
                var lenght = From.fm.Fileurl.Count;
                var isMe = From.fm.Fileurl.Count <= 2;
                FileLevel level = lenght > 1 ? From.fm.Fileurl[1].Level : FileLevel.ordinary;
                if (lenght == 2 && level == FileLevel.internalsharing)
                    SearchFilesList_InternalShareV42(param.filesid);
                else
                    GetCatalogData(new SearchFilesListParam(param.filesid, parentUserId, isMe, level));
            }
            else if (!string.IsNullOrWhiteSpace(_errorMsg))
            {
                SendHandlerMain.SendMessage(_errorMsg, FromEnum.Show_Err);
            }
        }

        /// <summary>
        /// Creates a folder through the service and then reloads the listing the user is looking
        /// at. A -3 reply is reported as a duplicate folder name.
        /// </summary>
        public void Add_FolderListview_New(object o)
        {
            string _errorMsg;
            var fileMessageBiz = new FileMessageBiz();
            // The argument must be an Add_FolderListview_Param; any other object becomes null and
            // the service call receives null.
            var param = o as Add_FolderListview_Param;
            var dataInfo = fileMessageBiz.Add_FolderListview(param, out _errorMsg);
            if (dataInfo.Result == 1)
            {
                // The parent user id is read fresh through FileTools.ReadSysSetIniString each
                // time, so it reflects the current stored value rather than one cached at
                // start-up.
                var parentUserId = FileTools.ReadSysSetIniString("ParentUserId");
                // The window's Fileurl breadcrumb is read from the calling thread. Its length
                // decides which listing to reload.
                var lenght = From.fm.Fileurl.Count;
                // isMe is true when the breadcrumb holds one or two entries, that is, when the
                // user is at or next to the top level.
                var isMe = From.fm.Fileurl.Count <= 2;
                // Only the second breadcrumb entry decides the level; with a single entry the
                // listing counts as ordinary. Example: two entries with the second at
                // internalsharing reload through SearchFilesList_InternalShareV42. Three entries
                // reload through GetCatalogData with isMe false and the second entry's level.
                FileLevel level = lenght > 1 ? From.fm.Fileurl[1].Level : FileLevel.ordinary;
                // The internal-share reload is used only at exactly depth two; deeper folders
                // inside a share go through the normal catalog listing.
                if (lenght == 2 && level == FileLevel.internalsharing)
                    SearchFilesList_InternalShareV42(param.filesid);
                else
                    GetCatalogData(new SearchFilesListParam(param.filesid, parentUserId, isMe, level));
            }
            else if (dataInfo.Result == -3)
            {
                // -3 is the service's code for a name that already exists, so the message names
                // the folder the user typed.
                SendHandlerMain.SendMessage("文件夹【" + param.foldername + "】已存在！", FromEnum.Show_Err);
            }
            else if (!string.IsNullOrWhiteSpace(_errorMsg))
            {
                SendHandlerMain.SendMessage(_errorMsg, FromEnum.Show_Err);
            }

        }


        #region 获取文件列表

        /// <summary>
        /// 获取文件搜索功能
        /// </summary>
        /// <param name="o"></param>
        public static void GetSearchCatalogData(object o)
        {
            //显示列表提示加载
            SendHandlerMain.SendMessage(null, FromEnum.Start_UpdataListView);
            string _errorMsg;
            var mainbiz = new FileMessageBiz();
            // The argument is turned into the search text with ToString, so it must not be null;
            // any object is accepted and its text form is searched.
            var dataInfo = mainbiz.GetSchearLogList(o.ToString() ,out _errorMsg);
            if (dataInfo.Result == 1)
            {
                SendHandlerMain.SendMessage(dataInfo.Msg, FromEnum.Show_Catalog);
            }
            else if (!string.IsNullOrWhiteSpace(_errorMsg))
            {
                SendHandlerMain.SendMessage(_errorMsg, FromEnum.Show_ReferchErr);
            }
        }

        /// <summary>
        /// 获取文件列表数据
        /// </summary>
        /// <param name="o"></param>
        public static void GetCatalogData(object o)
        {
            //显示列表提示加载
            SendHandlerMain.SendMessage(null, FromEnum.Start_UpdataListView);
            string _errorMsg;
            // The argument is cast with as, so a wrong type reaches GetFileList as null rather
            // than failing here.
            var param = o as SearchFilesListParam;
            var mainbiz = new FileMessageBiz();
            var dataInfo = mainbiz.GetFileList(param,out _errorMsg);
            if (dataInfo.Result == 1)
            {
                SendHandlerMain.SendMessage(dataInfo.Msg, FromEnum.Show_Catalog);
            }
            else if (!string.IsNullOrWhiteSpace(_errorMsg))
            {
                SendHandlerMain.SendMessage(_errorMsg, FromEnum.Show_ReferchErr);
            }
        }

        public static void SearchFilesList_InternalShareV42(object o)
        {
            //显示列表提示加载
            SendHandlerMain.SendMessage(null, FromEnum.Start_UpdataListView);
            string _errorMsg;
            var fileBiz = new FileMessageBiz();
            // The argument's text form is used as the folder id of the internal share being
            // listed.
            var dataInfo = fileBiz.SearchFilesList_InternalShare_v42(o.ToString() ,out _errorMsg);
            if (dataInfo.Result == 1)
            {
                SendHandlerMain.SendMessage(dataInfo.Msg, FromEnum.Show_Catalog);
            }
            else if (!string.IsNullOrWhiteSpace(_errorMsg))
            {
                SendHandlerMain.SendMessage(_errorMsg, FromEnum.Show_ReferchErr);
            }
        }

        #endregion


        public static void GetShareFolderList(object o)
        {
            //显示列表提示加载
            SendHandlerMain.SendMessage(null, FromEnum.Start_UpdataListView);
            string _errorMsg;
            // The argument is ignored; an empty SearchFileParam is always sent, so this always
            // loads the default share-folder list.
            var param = new SearchFileParam();
            var mainbiz = new ShareBiz();
            var dataInfo = mainbiz.GetShareFolderList(param,out _errorMsg);
            if (dataInfo.Result == 1)
            {
                SendHandlerMain.SendMessage(dataInfo.Msg, FromEnum.Show_Catalog);
            }
            else if (!string.IsNullOrWhiteSpace(_errorMsg))
            {
                SendHandlerMain.SendMessage(_errorMsg, FromEnum.Show_ReferchErr);
            }
        }

        /// <summary>
        /// 初始化主窗体时从数据库读取配置信息
        /// </summary>
        public static void RefrenchConfigMessage(object o)
        {
            // Refreshes account figures through the Login call and stores them with
            // FileTools.WriteSysSetIniString. The window is told only when the call succeeds; a
            // failure changes nothing and posts nothing.
            string _errorMsg;
            var biz = new LoginBiz();
            var dataInfo = biz.Login(out _errorMsg);
            if (dataInfo.Result == 1)
            {
                //写文件
                FileTools.WriteSysSetIniString("EndTime", dataInfo.Msg.EndTime);
                // Total and FileSizeSUM are stored as text through ToString, so later readers must
                // parse them back.
                FileTools.WriteSysSetIniString("Total", dataInfo.Msg.Total.ToString());
                FileTools.WriteSysSetIniString("FileSizeSUM", dataInfo.Msg.FileSizeSUM.ToString());
                // The reminder calculations sit in their own try with an empty catch. A bad
                // EndTime or another conversion error skips only the reminder values, and the
                // window is still notified below.
                try
                {
                    // Days left are rounded up. Example: EndTime 40.2 days ahead gives 41, which
                    // is over 30, so ExpiredRemind is written as "30"; with 30 or fewer days left
                    // nothing is written.
                    int expiredRemind = (int)Math.Ceiling((Convert.ToDateTime(dataInfo.Msg.EndTime) - DateTime.Now).TotalDays);
                    if (expiredRemind > 30) FileTools.WriteSysSetIniString("ExpiredRemind", "30");
                    // Usage as a whole percentage, rounded up. Example: FileSizeSUM 500 against
                    // Total 1000 gives 50, which is not over 70, so SpaceRemind is written as
                    // "30"; 800 against 1000 gives 80 and nothing is written.
                    int spaceRemind = (int)Math.Ceiling((double)dataInfo.Msg.FileSizeSUM / (double)dataInfo.Msg.Total * 100);
                    if (!(spaceRemind > 70)) FileTools.WriteSysSetIniString("SpaceRemind", "30");
                }
                catch { }
                // Runs after the reminder block whether or not it threw, because its exceptions
                // are swallowed.
                SendHandlerMain.SendMessage(dataInfo.Msg, FromEnum.RefrenchConfigMessage);
            }
        }

        /// <summary>
        /// 文件上传
        /// </summary>
        /// <param name="param"></param>
        public void Upload(UpLoadFile_Param param)
        {
            // Entry point for one local path chosen by the user. The path may be a file or a
            // folder; UpLoadFunc decides which.
            try
            {
                FileMessageBiz mainbiz = new FileMessageBiz();
                // The single path is wrapped in a list so UpLoadFunc can treat it like a folder's
                // children. filename is cleared because UpLoadFunc assigns it again for each path
                // it visits.
                List<string> pathList = new List<string> { param.filename };
                param.filename = string.Empty;
                // Resets the shared static flag, so the first folder this call creates triggers
                // one list refresh and later subfolders do not.
                flag = true;
                UpLoadFunc(mainbiz, pathList, param);
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort is only logged, with no message to the user; any other exception
                // is both shown and logged.
                LogHelper.WriteParmLog(ex.ToString(), "请求上传文件异常,请求API添加数据", -1);
            }
            catch (Exception ex)
            {
                SendHandlerMain.SendMessage(ex.Message, FromEnum.Show_Err);
                LogHelper.WriteParmLog(ex.ToString(), "上传文件异常", -1);
            }
        }

        /// <summary>
        /// Visits each path with the same param object, overwriting param.filename each time, and
        /// sends folders and files down different branches. Folders come back here with their
        /// children through UploadFolder, which makes the walk depth-first.
        /// </summary>
        private void UpLoadFunc(FileMessageBiz mainbiz, List<string> pathList, UpLoadFile_Param param)
        {
            if (pathList == null || pathList.Count < 1)
            {
                // A null or empty list is a normal end of recursion, for example an empty folder.
                return;
            }
            // return inside this lambda only skips the current path, acting as continue; the rest
            // of the list is still processed.
            pathList.ForEach(p =>
            {
                FileInfo fileInfo = new FileInfo(p);
                param.filename = fileInfo.FullName;
                UploadFileParam apiParam = new UploadFileParam();
                // A stored OssAddress wins, which is how resumed tasks from SearchTask keep their
                // original address. Otherwise the address is the parent id, a slash and the name.
                // Example: filesid "abc" and file "a.txt" give "abc/a.txt".
                apiParam.Address = string.IsNullOrWhiteSpace(param.OssAddress) ? param.filesid + "/" + fileInfo.Name : param.OssAddress;
                apiParam.SaveOverDay = null;
                apiParam.Planid = null;
                apiParam.ParentUserId = param.parentuserid;
                apiParam.IsRoleRootFolder = param.isrolerootfolder;
                // 等于-1 非数组中的文件类型
                if (Convert.ToInt32(fileInfo.Attributes) == -1) return;
                // The Directory bit is tested with a mask because a folder can carry other
                // attribute bits at the same time.
                if ((fileInfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory)//是文件夹
                {
                    // param.FileNewName is passed as the override name, so a folder can be
                    // re-created under the name chosen earlier.
                    UploadFolder(mainbiz, apiParam, fileInfo, param, param.FileNewName);
                }
                else//是文件
                {
                    UploadFile(mainbiz, apiParam, fileInfo, param, param.FileNewName);
                }
            });
        }

        /// <summary>
        /// Creates the folder record on the server, then uploads its contents into the new folder
        /// by calling UpLoadFunc again. A -3 reply goes to the duplicate-name handling, and any
        /// other failure shows an error.
        /// </summary>
        private void UploadFolder(FileMessageBiz mainbiz, UploadFileParam apiParam, FileInfo fileInfo, UpLoadFile_Param param, string newFolderPath = null)
        {
            // Folders are sent with size 0 and state ok at once, because no data transfer follows
            // for them; only their children are uploaded.
            apiParam.FileSize = 0;
            apiParam.Type = FileType.folder;
            apiParam.State = FileState.ok;
            // 上传前修改文件命名
            if (!string.IsNullOrWhiteSpace(newFolderPath))
            {
                // A new name replaces the address with the parent id plus that name. The Rename
                // choice uses this to retry under the name the service suggested.
                apiParam.Address = param.filesid + "/" + newFolderPath;
            }
            LogHelper.WriteParmLog(apiParam, "开始请求上传文件夹,请求API添加数据", 99);
            string _errorMsg;
            var dataInfo = mainbiz.UpLoadFile(apiParam, out _errorMsg);
            if (dataInfo.Result == 1)
            {
                // Only the first successful folder after Upload resets the flag refreshes the list
                // with an empty argument, so a large tree does not refresh once per subfolder.
                if (flag)
                {
                    flag = false;
                    From.RefrenchCatlogList("");
                }
                // The name under which the folder was actually created is used below in the
                // children's display path.
                string fileFolderName = newFolderPath ?? fileInfo.Name;
                List<string> childPathList = new List<string>();
                DirectoryInfo ddr = new DirectoryInfo(fileInfo.FullName);
                DirectoryInfo[] subdir = ddr.GetDirectories(); //获得目录
                // Subdirectories are queued before files, so each subfolder tree is walked before
                // this folder's own files are sent.
                if (subdir != null && subdir.Length != 0) subdir.ToList().ForEach(q => childPathList.Add(q.FullName));
                FileInfo[] subFiles = ddr.GetFiles();//获得文件
                // Files are ordered largest first. Example: sizes 10, 500 and 40 bytes are queued
                // as 500, 40, 10.
                subFiles = subFiles.OrderByDescending(m => m.Length).ToArray(); //按文件大小排序
                if (subFiles != null && subFiles.Length != 0) subFiles.ToList().ForEach(q => childPathList.Add(q.FullName));
                // A folder with no children ends here after its record has been created, so empty
                // folders still appear on the server.
                if (childPathList == null || childPathList.Count < 1) return;
                UpLoadFile_Param childParam = new UpLoadFile_Param();
                // filename is cleared because UpLoadFunc sets it again for each child path.
                childParam.filename = string.Empty; //2018-09-09 添加递归文件目录才需设置为''
                // Children are parented to the id the service returned for the new folder, not to
                // the local path.
                childParam.filesid = dataInfo.Msg.Id;
                // filesidshowname为子文件夹路径
                childParam.filesidshowname = param.filesidshowname.TrimEnd('/').TrimEnd('\\') + "/" + fileFolderName;
                childParam.parentuserid = param.parentuserid;
                // Nested folders are always sent with isrolerootfolder 0, whatever the top-level
                // folder had.
                childParam.isrolerootfolder = 0;
                // Neither OssAddress nor FileNewName is set on childParam, so every child gets the
                // default address of new folder id plus its own name.
                UpLoadFunc(mainbiz, childPathList, childParam);
            }
            //************************处理等待处理功能(开始)*****************************
            else if (dataInfo.Result == -3)
            {
                string oldId = dataInfo.Msg.OldId;
                if (string.IsNullOrWhiteSpace(oldId))
                    SendHandlerMain.SendMessage(string.IsNullOrWhiteSpace(_errorMsg) ? "上传文件夹异常" : _errorMsg, FromEnum.Show_Err);
                RenameUploadFolder(mainbiz, apiParam, fileInfo, param, newFolderPath, oldId);
            }
            //************************处理等待处理功能(结束)*****************************
            else
                SendHandlerMain.SendMessage(string.IsNullOrWhiteSpace(_errorMsg) ? "上传文件异常" : _errorMsg, FromEnum.Show_Err); //处理负一情况 
        }

        /// <summary>
        /// Decides how to handle a duplicate folder. If the user ticked "apply to all" earlier, the
        /// saved choice is reused at once. Otherwise the duplicate dialog is shown, and its
        /// callback saves the choice and carries on.
        /// </summary>
        private void RenameUploadFolder(FileMessageBiz mainbiz, UploadFileParam apiParam, FileInfo fileInfo, UpLoadFile_Param param, string newFolderPath, string oldId)
        {
            DirectoryInfo dir = new DirectoryInfo(fileInfo.FullName);
            // The name shown in the dialog is the override name if one was given, otherwise the
            // local folder's name.
            var name = newFolderPath ?? dir.Name;
            var param1 = new UploadCopyFileParam { Name = name, Type = FileTypeEnum.FolderType };
            if (isChecked)
            {
                // copyType and isChecked are instance fields, so a choice made for one conflict
                // applies to every later one handled by the same MainThreadEvent, files included.
                UploadFolderByCopyType(mainbiz, apiParam, fileInfo, param, name, copyType, oldId);
            }
            else
            {
                // The upload of this folder continues only inside the callback, once the dialog
                // hands back a choice.
                SendHandlerMain.SendMessage(param1, FromEnum.ShowCopyFilesForm, (copyType, isChecked) =>
                {
                    this.copyType = copyType;
                    // Storing isChecked here is what lets later conflicts skip the dialog.
                    this.isChecked = isChecked;
                    UploadFolderByCopyType(mainbiz, apiParam, fileInfo, param, name, copyType, oldId);
                });
            }


        }

        /// <summary>
        /// Carries out the user's choice for a folder conflict. Cover deletes the existing entry
        /// and retries. Rename asks the service for the next free name and retries with it. Skip
        /// drops this folder and everything under it.
        /// </summary>
        public void UploadFolderByCopyType(FileMessageBiz mainbiz, UploadFileParam apiParam, FileInfo fileInfo, UpLoadFile_Param param, string newFilePath,
            CopyFormEnum copyType, string oldId)
        {
            switch (copyType)
            {
                //覆盖
                case CopyFormEnum.CoverFile:
                    CoverUploadFolder(mainbiz, apiParam, fileInfo, param, copyType, oldId);
                    break;
                //重命名
                case CopyFormEnum.RenameFile:
                    string _errmsg;
                    // The service works out the next free name from apiParam. That name becomes
                    // the folder override, and UploadFolder then rewrites the address as parent id
                    // plus that name.
                    var dataInfo = mainbiz.UpLoadFileNewestName(apiParam, out _errmsg);
                    newFilePath = dataInfo.Msg.FileNewestName;
                    // The retry goes through the full UploadFolder path again, so a second -3
                    // reply would lead back into conflict handling.
                    UploadFolder(mainbiz, apiParam, fileInfo, param, newFilePath);
                    break;
                //跳过
                case CopyFormEnum.SkipFile:
                    // Skipping returns without uploading anything below this folder. A value not
                    // listed here also does nothing, unlike the file version, which shows an
                    // error.
                    break;
            }
        }

        private void CoverUploadFolder(FileMessageBiz mainbiz, UploadFileParam apiParam, FileInfo fileInfo, UpLoadFile_Param param, CopyFormEnum copyType, string oldId)
        {
            // The existing entry is identified only by the OldId the service returned with the -3
            // reply.
            var fileParams = new List<Delete_File_Param>
            {
                new Delete_File_Param
                {
                    filesid = oldId
                }
            };
            // This local flag shadows the static refresh flag; it holds only the deletion result.
            bool flag = Delete_File(fileParams);
            if (flag)
            {
                // The retry passes no override name, so apiParam.Address keeps the value it
                // already holds.
                UploadFolder(mainbiz, apiParam, fileInfo, param);
            }
        }

        /// <summary>
        /// Creates a file record on the server. On success it hands credentials and a task record
        /// to the window, which starts the transfer. -3 leads to the duplicate-name handling and
        /// other failures show an error.
        /// </summary>
        private void UploadFile(FileMessageBiz mainbiz, UploadFileParam apiParam, FileInfo fileInfo, UpLoadFile_Param param, string newFilePath = null)
        {
            string _errorMsg = string.Empty;
            // A local path already in UploadingFileList is refused with a message, and no server
            // record is created for it.
            foreach (var item in UploadingFileList)
            {
                if (item.filename == fileInfo.FullName)
                {
                    SendHandlerMain.SendMessage("此文件正在上传中", FromEnum.Show_Err);
                    return;
                }
            }
            // Size is sent in whole kilobytes and is never below 1. Example: 500 bytes gives 0,
            // raised to 1; 3,000,000 bytes gives 2929.
            apiParam.FileSize = Math.Max((int)(fileInfo.Length / 1024), 1);
            apiParam.Type = FileType.file;
            // The record starts in the uploading state; UpdateFunc changes it once TimerUpload
            // reports completion.
            apiParam.State = FileState.uploading;

            // 上传前修改文件命名
            if (!string.IsNullOrWhiteSpace(newFilePath))
            {
                // An override name rewrites the address as parent id plus that name, which is how
                // the Rename choice and resumed tasks with FileNewName take effect.
                apiParam.Address = param.filesid + "/" + newFilePath;
            }

            LogHelper.WriteParmLog(apiParam, "开始请求上传文件,请求API添加数据", 99);
            var dataInfo = mainbiz.UpLoadFile(apiParam, out _errorMsg);
            if (dataInfo.Result == 1)
            {
                // This task record is what SearchTask reads back to resume the upload. It stores
                // the local path, the new record id in Remarks, the address and the override name.
                var newtaskparm = new FilesTaskParam();
                newtaskparm.UserId = Userid;
                newtaskparm.BiosNumber = BiosNumber;
                newtaskparm.TaskType = TaskType.upload;
                newtaskparm.TaskStatus = TaskStatus.perform;
                newtaskparm.FileId = param.filesid;
                newtaskparm.TaskLocalPath = fileInfo.FullName;
                newtaskparm.Remarks = dataInfo.Msg.Id;
                newtaskparm.OssAddress = apiParam.Address;
                // A null or blank override name is stored as empty text, so resumed tasks treat it
                // as no rename.
                newtaskparm.FileNewName = string.IsNullOrWhiteSpace(newFilePath) ? string.Empty : newFilePath;
                // The endpoint, bucket and temporary credentials returned for this record travel
                // with the upload, so TimerUpload can send the data without another request.
                var uploadParm = new UploadFilesParm
                {
                    Id = dataInfo.Msg.Id,
                    endpoint = dataInfo.Msg.endpoint,
                    BucketName = dataInfo.Msg.BucketName,
                    AccessKeyID = dataInfo.Msg.AccessKeyID,
                    AccessKeySecret = dataInfo.Msg.AccessKeySecret,
                    SecurityToken = dataInfo.Msg.SecurityToken,
                    filename = fileInfo.FullName,
                    filesid = param.filesid,
                    filesidshowname = param.filesidshowname,
                    fileSize = apiParam.FileSize,
                    taskinfo = newtaskparm, NewFileName = newFilePath
                };
                // The window receives this through Star_UploadFile; the transfer itself is not
                // started here.
                SendHandlerMain.SendMessage(uploadParm, FromEnum.Star_UploadFile);
            }
            //************************处理等待处理功能(开始)*****************************
            else if (dataInfo.Result == -3)
            {
                // OldId is the id of the entry that already holds this name.
                string oldId = dataInfo.Msg.OldId;
                if (string.IsNullOrWhiteSpace(oldId))
                    SendHandlerMain.SendMessage(string.IsNullOrWhiteSpace(_errorMsg) ? "上传文件异常" : _errorMsg, FromEnum.Show_Err);
                // The current override name is passed on, so the dialog can show the name the user
                // last tried.
                RenameUploadFile(mainbiz, apiParam, fileInfo, param, newFilePath, oldId);
                //************************处理等待处理功能(结束)*****************************
            }
            else
                SendHandlerMain.SendMessage(string.IsNullOrWhiteSpace(_errorMsg) ? "上传文件异常" : _errorMsg, FromEnum.Show_Err); //处理负一情况 

        }

        /// <summary>
        /// Same decision flow as RenameUploadFolder, but for a single file, and the dialog shows
        /// the name without its extension.
        /// </summary>
        private void RenameUploadFile(FileMessageBiz mainbiz, UploadFileParam apiParam, FileInfo fileInfo, UpLoadFile_Param param, string newFilePath, string oldId)
        {
            var extension = fileInfo.Extension;
            // The name comes from the override if one is set, otherwise from the local file.
            // Example: "C:/a/report.docx" gives "report".
            var fileName = newFilePath == null ? Path.GetFileNameWithoutExtension(fileInfo.FullName) : Path.GetFileNameWithoutExtension(newFilePath);
            var filePath = Path.GetDirectoryName(fileInfo.FullName);
            var param1 = new UploadCopyFileParam { Name = fileName, Type = FileTypeEnum.FileType };
            if (isChecked)
            {
                // A saved "apply to all" choice, from either a file or a folder conflict, is
                // applied without asking again.
                UploadFileByCopyType(mainbiz, apiParam, fileInfo, param, fileName, copyType, oldId);
            }
            else
            {
                // The callback saves the choice on this instance before acting on it, so later
                // conflicts can reuse it.
                SendHandlerMain.SendMessage(param1, FromEnum.ShowCopyFilesForm, (copyType, isChecked) =>
                {
                    this.copyType = copyType;
                    this.isChecked = isChecked;
                    UploadFileByCopyType(mainbiz, apiParam, fileInfo, param, fileName, copyType, oldId);
                });
            }


        }

        /// <summary>
        /// Carries out the user's choice for a file conflict. Cover deletes and re-uploads, Rename
        /// retries under the service's next free name, and Skip does nothing. Any other value shows
        /// a generic upload error.
        /// </summary>
        public void UploadFileByCopyType(FileMessageBiz mainbiz, UploadFileParam apiParam, FileInfo fileInfo, UpLoadFile_Param param, string newFilePath,
            CopyFormEnum copyType, string oldId)
        {
            switch (copyType)
            {
                //覆盖
                case CopyFormEnum.CoverFile:
                    CoverUploadFile(mainbiz, apiParam, fileInfo, param, copyType, oldId);
                    break;
                //重命名
                case CopyFormEnum.RenameFile:
                    string _errmsg;
                    // The suggested name replaces whatever name came in, and UploadFile then
                    // rewrites the address as parent id plus that name.
                    var dataInfo = mainbiz.UpLoadFileNewestName(apiParam, out _errmsg);
                    newFilePath = dataInfo.Msg.FileNewestName;
                    // The retry re-enters UploadFile, including its UploadingFileList check and
                    // its own conflict handling.
                    UploadFile(mainbiz, apiParam, fileInfo, param, newFilePath);
                    break;
                //跳过
                case CopyFormEnum.SkipFile:
                    break;
                default:
                    SendHandlerMain.SendMessage("上传文件异常", FromEnum.Show_Err);
                    break;
            }
        }

        private void CoverUploadFile(FileMessageBiz mainbiz, UploadFileParam apiParam, FileInfo fileInfo, UpLoadFile_Param param, CopyFormEnum copyType, string oldId)
        {
            // The existing entry is identified only by the OldId from the -3 reply.
            var fileParams = new List<Delete_File_Param>
            {
                new Delete_File_Param
                {
                    filesid = oldId
                }
            };
            // Uses the typed Delete_File overload, so a failed deletion has already posted
            // Show_Err and no re-upload happens.
            bool flag = Delete_File(fileParams);
            if (flag)
            {
                // The re-upload passes no override name, so the address set earlier on apiParam is
                // kept.
                UploadFile(mainbiz, apiParam, fileInfo, param);
            }
        }

        /// <summary>
        /// Builds a numbered variant of a name: the number inside the parentheses plus one,
        /// appended to the prefix, followed by ext.
        /// </summary>
        private string SetNewName(string name, string ext = "")
        {
            int count = 0;
            var reportNkey1 = StringExtension.GetExtStringByCharacter(name, "(");
            var reportNkey2 = StringExtension.GetSpecificStringByCharacter(name, "(", ")");
            // A missing or non-numeric bracket value leaves count at 0, so the first variant is
            // numbered 1.
            int.TryParse(reportNkey2, out count);
            reportNkey2 = (count + 1).ToString();
            // When the prefix helper returns empty, the whole name is used. Example: "report" with
            // ext ".docx", where both helpers return empty, gives "report(1).docx".
            var reportNkeyPre = string.IsNullOrEmpty(reportNkey1) ? name : reportNkey1;
            var newName = reportNkeyPre + "(" + reportNkey2 + ")" + ext;
            return newName;
        }

        /// <summary>
        /// Registers a server-approved upload in the transfer list; it does not send any data. The
        /// window starts TimerUpload for it later with the same UploadFilesParm.
        /// </summary>
        public void UploadFile(UploadFilesParm parm)
        {
            DownlandList downland = new DownlandList();
            downland.ShowName = Path.GetFileName(parm.filename.ToString());
            downland.DownlandName = Path.GetFileName(parm.filename.ToString());
            downland.LocalPath = parm.filename;
            // Every new row starts at "0%" and is keyed by the server record id, the same id
            // TimerUpload uses for its progress messages.
            downland.Rate = "0%";
            downland.FileId = parm.Id;
            downland.FileSize = parm.fileSize;
            downland.isUpload = true;
            #region M_Error
            // The row is posted to the window before the static lists are updated.
            SendHandlerMain.SendMessage(downland, FromEnum.Add_DataUploadGridView);
            string fileid = parm.Id;
            // Added so TimerUpload can remove it on completion.
            UploadList.Add(fileid);
            // The task record keeps a link to its row, so later task updates can find the row they
            // belong to.
            parm.taskinfo.recordinfo = downland;
            // Kept so ClearUploadParamList can fail and delete every upload registered so far.
            UploadParamList.Add(parm);
            #endregion
        }

        /// <summary>
        /// Completes an upload on the server side after TimerUpload has sent all the data. On
        /// success it refreshes the folder the file went into and plays the upload sound.
        /// </summary>
        private void UpdateFunc(string fileid, UploadFilesParm parm)
        {
            FileMessageBiz mainbiz = new FileMessageBiz();
            // Switches the record out of the uploading state set by UploadFile.
            var dataInfo = mainbiz.UpdataFileState(fileid);
            if (dataInfo.Result == 1)
            {
                //上传成功后刷新列表数据
                From.RefrenchCatlogList(parm.filesidshowname);
                Helper.CfgHelper.Player(PlayerEnum.upload);
                SendHandlerMain.SendMessage("上传成功！", FromEnum.Show_TipMessage);
            }
            else
            {
                SendHandlerMain.SendMessage(dataInfo.Msg, FromEnum.Show_Err);
            }
        }

        #region 文件下载
        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="objVal"></param>
        public void Downland(object[] objVal)
        {
            // Expects exactly two values: the list of entries to download and the base folder to
            // save into. Any other count shows an error.
            if (objVal.Length != 2)
            {
                SendHandlerMain.SendMessage("传入参数不正确！", FromEnum.Show_Err);
                return;
            }
            var DownLand_FileList = objVal[0] as List<FilesEntity>;
            string BaseSaveUrl = objVal[1].ToString();
            // A missing or empty list, or a blank save path, returns without any message.
            if (!(DownLand_FileList != null && DownLand_FileList.Count >= 1) || string.IsNullOrWhiteSpace(BaseSaveUrl)) return;
            FileMessageBiz mainbiz = new FileMessageBiz();
            //递归文件目录
            DownloadFunc(mainbiz, DownLand_FileList, BaseSaveUrl);
        }

        /// <summary>
        /// 递归查找文件
        /// </summary>
        /// <param name="mainbiz"></param>
        /// <param name="fileList"></param>
        /// <param name="basePath"></param>
        /// <param name="startPath"></param>
        private void DownloadFunc(FileMessageBiz mainbiz, List<FilesEntity> fileList, string basePath, string startPath = "")
        {
            // Downloads each entry on its own new thread, so entries run side by side and this
            // method returns before any service call has finished. Folders are expanded into their
            // files by calling this method again.
            if (fileList == null || fileList.Count < 1)
            {
                return;
            }
            fileList.ForEach(fileObj =>{
                // The thread body captures fileObj, mainbiz, basePath and startPath. Exceptions
                // thrown inside it are not caught by this method.
                new System.Threading.Thread(new System.Threading.ThreadStart(()=> {
                    if (fileObj.Type == FileType.folder)
                    {
                        DownLoadSearchFolderParam downLoadSearchFolderParam = new DownLoadSearchFolderParam();
                        downLoadSearchFolderParam.PathId = fileObj.PathId;
                        // One request returns every descendant of the folder, located by its
                        // PathId, so no per-level recursion over the network is needed.
                        var dataInfo = mainbiz.DownLoadSearchFolder(downLoadSearchFolderParam);
                        if (dataInfo.Result == 1)
                        {
                            List<FilesEntity> childList = dataInfo.Msg;
                            // An empty folder returns here and creates no local directory for
                            // itself.
                            if (childList == null || childList.Count < 1)
                            {
                                return;
                            }
                            // The parent part of the folder's server path, with slashes normalised
                            // and trimmed. Example: "a/b/Photos" gives "a/b". A path with no slash
                            // gives "".
                            string fileDir = fileObj.Path.Substring(0, fileObj.Path.LastIndexOf('/') + 1).Replace("\\", "/").Trim('/');
                            childList.ForEach(p =>
                            {
                                if (p.Type == FileType.folder)
                                {
                                    // The local directory is the base path plus the child's server
                                    // path with the parent part removed. Example: base "C:/dl",
                                    // parent "a/b", child "a/b/Photos/2020" gives
                                    // "C:/dl/Photos/2020".
                                    string filePath = basePath + "/" + (string.IsNullOrEmpty(fileDir) ? p.Path : p.Path.Replace(fileDir, "")).Trim('/');
                                    // Directories are created before the file downloads start, so
                                    // every file below has a target folder.
                                    if (!Directory.Exists(filePath)) Directory.CreateDirectory(filePath);
                                }
                            });
                            // Only files are passed on, with the parent part as startPath, so each
                            // file can rebuild its folder below the base path.
                            DownloadFunc(mainbiz, childList.Where(p => p.Type == FileType.file).ToList(), basePath, fileDir);
                        }
                        else SendHandlerMain.SendMessage(dataInfo.Msg, FromEnum.Show_Err);
                    }
                    else
                    {
                        DownLand_FileMessage downLand_FileMessage = new DownLand_FileMessage();
                        // With no startPath, the file goes directly into the base path. Otherwise
                        // its server directory, minus startPath, is appended. Example:
                        // "a/b/Photos/x.jpg" with startPath "a/b" gives "C:/dl/Photos".
                        downLand_FileMessage.FileUrl = string.IsNullOrWhiteSpace(startPath) ? basePath : basePath + "/" + Path.GetDirectoryName(fileObj.Path).Replace("\\","/").Replace(startPath, "").Trim('/');
                        downLand_FileMessage.filesid = fileObj.Id;
                        downLand_FileMessage.FileName = fileObj.Name;
                        // Asks the service for a download URL; it is logged only after the call
                        // returns.
                        var dataInfo = mainbiz.Downland(downLand_FileMessage);
                        LogHelper.WriteParmLog<DownLand_FileMessage>(downLand_FileMessage, "开始请求下载文件,请求API添加数据", 99);
                        if (dataInfo.Result == 1)
                        {
                            string strUrl = dataInfo.Msg;
                            // The final local path comes from FileTools.CheckDownlandUrl and is
                            // used as the save target and as part of the row key.
                            string saveurl = FileTools.CheckDownlandUrl(downLand_FileMessage);
                            DownlandList downLand = new DownlandList();
                            downLand.ShowName = downLand_FileMessage.FileName;
                            downLand.DownlandName = downLand_FileMessage.FileName;
                            downLand.LocalPath = saveurl;
                            downLand.Rate = "0%";
                            // The row key is the file id, an underscore and the save path.
                            // DownlandFile builds the same key, so its progress messages reach
                            // this row.
                            downLand.FileId = downLand_FileMessage.filesid + "_" + saveurl;
                            downLand.FileSize = fileObj.FileSize;
                            downLand.isUpload = false;
                            SendHandlerMain.SendMessage(downLand, FromEnum.Add_DataDownlandGridView);
                            // The same key is recorded in the shared download list.
                            DownloadFile.DownloadList.Add(downLand_FileMessage.filesid + "_" + saveurl);

                            // The task record lets SearchTask resume this download later from the
                            // same local path.
                            var filetaskinfo = new FilesTaskParam();
                            filetaskinfo.UserId = Userid;
                            filetaskinfo.BiosNumber = BiosNumber;
                            filetaskinfo.TaskType = TaskType.download;
                            filetaskinfo.TaskStatus = TaskStatus.perform;
                            filetaskinfo.FileId = downLand_FileMessage.filesid;
                            filetaskinfo.TaskLocalPath = saveurl;
                            filetaskinfo.recordinfo = downLand;
                            var download = new DownFilesParm
                            {
                                filesid = downLand_FileMessage.filesid,
                                saveurl = saveurl,
                                strUrl = strUrl,
                                taskinfo = filetaskinfo
                            };
                            // The window receives this through Start_DownFile and then calls
                            // DownlandFile with it.
                            SendHandlerMain.SendMessage(download, FromEnum.Start_DownFile);
                            LogHelper.WriteParmLog<string>(dataInfo.Msg, "开始下载文件,下载文件到本地", 99);
                        }
                        else SendHandlerMain.SendMessage(dataInfo.Msg, FromEnum.Show_Err);
                    }
                })).Start();

            });
        }

        /// <summary>
        /// The argument must be a DownFilesParm; any other object becomes null and the property
        /// reads below throw.
        /// </summary>
        public void DownlandFile(object o)
        {
            DownFilesParm parm = o as DownFilesParm;
            // The progress callback gets a fraction done, a speed value and an error text. A
            // non-blank error text marks the row failed instead of advancing it.
            DownloadFile.Download(parm.filesid, parm.saveurl, parm.strUrl, (pecent, r, msg) =>
            {
                DownLand_FileProgress downLand_FileProgress = new DownLand_FileProgress();
                downLand_FileProgress.fileid = parm.filesid + "_" + parm.saveurl;
                // The fraction is rounded to two places and scaled to a percentage. Example:
                // 0.4567 becomes 0.46, then 46.
                downLand_FileProgress.progress = Math.Round(pecent, 2) * 100;
                downLand_FileProgress.speed = r;
                if (string.IsNullOrWhiteSpace(msg))
                {
                    SendHandlerMain.SendMessage(downLand_FileProgress, FromEnum.Show_DownParts);
                    // Completion happens when the fraction reaches 1. The task state is updated
                    // through the same key before the sound and the tip.
                    if (pecent >= 1)
                    {
                        From.UpdateTaskStates(downLand_FileProgress.fileid);
                        Helper.CfgHelper.Player(PlayerEnum.download);
                        SendHandlerMain.SendMessage("下载成功！", FromEnum.Show_TipMessage);
                    }
                }
                else
                {
                    // On error the row keeps its last progress and only gains the error text.
                    downLand_FileProgress.errmsg = msg;
                    SendHandlerMain.SendMessage(downLand_FileProgress, FromEnum.Show_DownParts);
                }

            });
        }
        #endregion
        #region 在线编辑
        /// <summary>
        /// Asks the service for online-edit data for one file id and hands it to the window on
        /// success.
        /// </summary>
        public void GetOnlineEditUrl(OpenFileParam param)
        {
            OnlineEditBiz onlineEditBiz = new OnlineEditBiz();
            DownloadFileParam fileParam = new DownloadFileParam(param.FileId);
            var wpsdataInfo = onlineEditBiz.GetOnlineEditUrl_WPS(fileParam);
            LogHelper.WriteParmLog<DownloadFileParam>(fileParam, "获取在线编辑文件路径", 99);
            if (wpsdataInfo.Result == 1)
            {
                param.EditInfo = wpsdataInfo.Msg;
                SendHandlerMain.SendMessage(param, FromEnum.OnlineEdit_OpenDoc);
            }
            else
            {
                // Falls back to a fixed message when the service gives no error text.
                SendHandlerMain.SendMessage(string.IsNullOrWhiteSpace(wpsdataInfo.ErrorMsg) ? "获取在线文档数据失败" : wpsdataInfo.ErrorMsg, FromEnum.OnlineEdit_ErrMsg);
            }
        }
        #endregion
        #region 移动、复制
        /// <summary>
        /// The argument must be an object[] of the move parameters, a success callback and a
        /// failure callback; a different shape throws on the casts.
        /// </summary>
        public static void MoveAsyncFunc(object o)
        {
            object[] args = o as object[];
            FileMessageBiz mainbiz = new FileMessageBiz();
            FileCopyMoveManageParam param = (FileCopyMoveManageParam)args[0];
            Main.AsyncCallbackHandler func = (Main.AsyncCallbackHandler)args[1];
            Main.AsyncCallbackHandler func2 = (Main.AsyncCallbackHandler)args[2];
            var dataInfo = mainbiz.MoveFileFunc(param);
            // On success only the success callback is posted. On failure the message and the
            // failure callback are posted together for the window to run.
            if (dataInfo.Result == 1)
                SendHandlerMain.SendMessage(func, FromEnum.File_Move);
            else
                SendHandlerMain.SendMessage(new object[] { !string.IsNullOrWhiteSpace(dataInfo.ErrorMsg) ? dataInfo.ErrorMsg : "文件移动失败", func2 }, FromEnum.File_ErrMsg);
        }

        /// <summary>
        /// Same contract as MoveAsyncFunc, but it calls the copy service and posts File_Copy on
        /// success.
        /// </summary>
        public static void CopyAsyncFunc(object o)
        {
            object[] args = o as object[];
            FileMessageBiz mainbiz = new FileMessageBiz();
            FileCopyMoveManageParam param = (FileCopyMoveManageParam)args[0];
            Main.AsyncCallbackHandler func = (Main.AsyncCallbackHandler)args[1];
            Main.AsyncCallbackHandler func2 = (Main.AsyncCallbackHandler)args[2];
            var dataInfo = mainbiz.CopyFileFunc(param);
            if (dataInfo.Result == 1)
                SendHandlerMain.SendMessage(func, FromEnum.File_Copy);
            else
                SendHandlerMain.SendMessage(new object[] { !string.IsNullOrWhiteSpace(dataInfo.ErrorMsg) ? dataInfo.ErrorMsg : "文件复制失败", func2 }, FromEnum.File_ErrMsg);
        }
        #endregion
        #region 任务（查询历史、添加、完成）
        /// <summary>
        /// Restores transfers for this user and machine. Finished records from the local JSON cache
        /// are shown first, then unfinished server tasks are restarted.
        /// </summary>
        public void SearchTask(object o)
        {
            #region 显示本地缓存任务
            try
            {
                LogHelper.WriteParmLog<string>("获取用户已经完成任务列表数据", "获取用户已经完成任务列表数据", 99);
                // A failure reading the local cache is only logged; the server query below still
                // runs.
                List<DownlandList> list = Helper.JsonHelper.ReadJsonInfo();
                if (list != null && list.Count > 0)
                    SendHandlerMain.SendMessage(list, FromEnum.TaskList_Success);
            }
            catch (Exception e)
            {
                LogHelper.WriteParmLog<Exception>(e, "获取用户已经完成任务列表数据失败", -1);
            }
            #endregion

            FileMessageBiz mainbiz = new FileMessageBiz();
            // The task query is scoped by user id and this machine's BIOS number, so tasks from
            // other machines are not restarted here.
            SearchTaskParam param = new SearchTaskParam()
            {
                UserId = Userid,
                BiosNumber = BiosNumber,
                TaskType = null
            };
            var dataInfo = mainbiz.SearchTaskFunc(param);
            LogHelper.WriteParmLog<SearchTaskParam>(param, "获取用户任务列表数据", 99);
            if (dataInfo.Result == 1)
            {
                // Only tasks still in the perform state are restarted.
                List<FilesTaskRetParam> uploadTaskList = dataInfo.Msg.Where(p => p.TaskType == TaskType.upload && p.TaskStatus == TaskStatus.perform).ToList();
                List<FilesTaskRetParam> downloadTaskList = dataInfo.Msg.Where(p => p.TaskType == TaskType.download && p.TaskStatus == TaskStatus.perform).ToList();
                //上传文件
                if (uploadTaskList != null && uploadTaskList.Count > 0)
                {
                    uploadTaskList.ForEach(p =>
                    {
                        //文件不存在自动取消操作
                        if (!File.Exists(p.TaskLocalPath)) return;
                        // A task whose local file no longer exists is skipped without a message.
                        UpLoadFile_Param param2 = new UpLoadFile_Param();
                        param2.filename = p.TaskLocalPath;
                        param2.filesid = p.FileId;
                        param2.filesidshowname = p.Path;
                        // The stored address is reused, so UpLoadFunc does not rebuild it from the
                        // parent id and the name.
                        param2.OssAddress = p.OssAddress;
                        // Uploads default to an empty parent user id. Tasks flagged IsMainCertify
                        // use ParentUserId, read through FileTools.ReadSysSetIniString.
                        param2.parentuserid = Uuid.Empty.ToString();
                        if (p.IsMainCertify)
                        {
                            param2.parentuserid = FileTools.ReadSysSetIniString("ParentUserId");
                        }
                        param2.isrolerootfolder = 0;
                        // A stored override name makes UploadFile rewrite the address as parent id
                        // plus that name.
                        param2.FileNewName = p.FileNewName;
                        #region M_Error
                        try
                        {
                            // filename is cleared because UpLoadFunc assigns it again for the path
                            // it uploads.
                            param2.filename = string.Empty;
                            // Resumed uploads request a new server record and pass through the
                            // same -3 duplicate handling as fresh uploads.
                            UpLoadFunc(mainbiz, new List<string> { p.TaskLocalPath }, param2);
                        }
                        catch (Exception ex)
                        {
                            // An exception is logged and the loop moves on to the next task.
                            LogHelper.WriteParmLog<string>(ex.ToString(), "请求上传文件异常,请求API添加数据", -1);
                        }
                        #endregion

                    });
                }
                //下载文件
                if (downloadTaskList != null && downloadTaskList.Count > 0)
                {
                    downloadTaskList.ForEach(p =>
                    {
                        //目录不存在创建目录
                        string savepath = Path.GetDirectoryName(p.TaskLocalPath);
                        // The target directory is created again in case it was removed since the
                        // task was saved.
                        if (!Directory.Exists(savepath)) Directory.CreateDirectory(savepath);
                        try
                        {
                            DownLand_FileMessage downLand_FileMessage = new DownLand_FileMessage();
                            downLand_FileMessage.FileUrl = savepath;
                            downLand_FileMessage.filesid = p.FileId;
                            downLand_FileMessage.FileName = p.Name;
                            // A fresh download URL is requested for each resumed task.
                            var downLoadInfo = mainbiz.Downland(downLand_FileMessage);
                            LogHelper.WriteParmLog<DownLand_FileMessage>(downLand_FileMessage, "开始请求下载文件,请求API添加数据", 99);
                            if (downLoadInfo.Result == 1)
                            {
                                string strUrl = downLoadInfo.Msg;
                                string saveurl = FileTools.CheckDownlandUrl(downLand_FileMessage);
                                DownlandList downLand = new DownlandList();
                                downLand.ShowName = downLand_FileMessage.FileName;
                                downLand.DownlandName = downLand_FileMessage.FileName;
                                downLand.LocalPath = saveurl;
                                downLand.Rate = "0%";
                                // The same file id plus save path key as in DownloadFunc, so
                                // progress from DownlandFile reaches this row.
                                downLand.FileId = downLand_FileMessage.filesid + "_" + saveurl;
                                downLand.FileSize = p.FileSize;
                                downLand.isUpload = false;
                                SendHandlerMain.SendMessage(downLand, FromEnum.Add_DataDownlandGridView);
                                DownloadFile.DownloadList.Add(downLand_FileMessage.filesid + "_" + saveurl);

                                var filetaskinfo = new FilesTaskParam();
                                filetaskinfo.UserId = Userid;
                                filetaskinfo.BiosNumber = BiosNumber;
                                filetaskinfo.TaskType = TaskType.download;
                                filetaskinfo.TaskStatus = TaskStatus.perform;
                                filetaskinfo.FileId = downLand_FileMessage.filesid;
                                filetaskinfo.TaskLocalPath = saveurl;
                                filetaskinfo.recordinfo = downLand;
                                var download = new DownFilesParm
                                {
                                    filesid = downLand_FileMessage.filesid,
                                    saveurl = saveurl,
                                    strUrl = strUrl,
                                    taskinfo = filetaskinfo
                                };
                                SendHandlerMain.SendMessage(download, FromEnum.Start_DownFile);
                                LogHelper.WriteParmLog<string>(downLoadInfo.Msg, "开始下载文件,下载文件到本地", 99);
                            }
                            else
                                throw new Exception(downLoadInfo.Msg);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteParmLog<string>(ex.ToString(), "请求上传文件异常,请求API添加数据", -1);
                        }

                    });
                }
            }
            else
                SendHandlerMain.SendMessage(string.IsNullOrWhiteSpace(dataInfo.ErrorMsg) ? "获取用户任务列表数据失败" : dataInfo.ErrorMsg, FromEnum.Show_Err);
        }
        #endregion

        #region 收藏
        /// <summary>
        /// 搜索内部分享列表
        /// </summary>
        /// <param name="o"></param>
        public void SearchShareFolderList(object o)
        {
            string _errorMsg;
            ShareBiz shareMessageBiz = new ShareBiz();
            SharedFileOpeParam sharedFolder = new SharedFileOpeParam
            {
                userid = Userid
            };
            // Success goes straight to the handler, which marshals onto the window's thread
            // itself.
            var dataInfo = shareMessageBiz.SearchShareFiles(sharedFolder, out _errorMsg);
            if (dataInfo.Result == 1)
                SearchShareFiles_SuccessHandler(dataInfo.Msg);
            else
                SendHandlerMain.SendMessage(!string.IsNullOrWhiteSpace(_errorMsg) ? _errorMsg : "获取内部分享列表出错，请重试！", FromEnum.Show_Err);
        }

        /// <summary>
        /// 取消内部分享
        /// </summary>
        /// <param name="o"></param>
        public void CancelShareFolder(object o)
        {
            string _errorMsg;
            // The argument must be a List<string> of share ids; any other object is sent as a null
            // id list.
            List<string> ids = o as List<string>;
            var shareMessageBiz = new ShareBiz();
            var param = new SharedFileOpeParam
            {
                userid = Userid,
                ids = ids
            };
            // All selected ids are cancelled in one request.
            var dataInfo = shareMessageBiz.DeleteShareFiles(param, out _errorMsg);
            if (dataInfo.Result == 1)
                CancelShareFolder_SuccessHandler("取消内部分享数据成功！");
            else
                SendHandlerMain.SendMessage(!string.IsNullOrWhiteSpace(_errorMsg) ? _errorMsg : "取消内部分享数据出错，请重试！", FromEnum.Show_Err);
        }

        /// <summary>
        /// 搜索外链分享列表
        /// </summary>
        /// <param name="o"></param>
        public void SearchShareLinksList(object o)
        {
            string _errorMsg;
            ShareBiz shareMessageBiz = new ShareBiz();
            SharedlinksOpeParam sharedLinks = new SharedlinksOpeParam
            {
                userid = Userid
            };
            // Same flow as the internal-share search, but for link shares.
            var dataInfo = shareMessageBiz.SearchShareLinks(sharedLinks, out _errorMsg);
            if (dataInfo.Result == 1)
                SearchShareLinks_SuccessHandler(dataInfo.Msg);
            else
                SendHandlerMain.SendMessage(!string.IsNullOrWhiteSpace(_errorMsg) ? _errorMsg : "获取内部分享列表出错，请重试！", FromEnum.Show_Err);
        }

        /// <summary>
        /// 取消外链分享
        /// </summary>
        /// <param name="o"></param>
        public void CancelShareLinks(object o)
        {
            string _errorMsg;
            List<string> ids = o as List<string>;
            var shareMessageBiz = new ShareBiz();
            var param = new SharedlinksOpeParam
            {
                userid = Userid,
                ids = ids
            };
            // All selected link ids are cancelled in one request.
            var dataInfo = shareMessageBiz.DeleteShareLinks(param, out _errorMsg);
            if (dataInfo.Result == 1)
                CancelShareLinks_SuccessHandler("取消链接分享数据成功！");
            else
                SendHandlerMain.SendMessage(!string.IsNullOrWhiteSpace(_errorMsg) ? _errorMsg : "取消链接分享数据出错，请重试！", FromEnum.Show_Err);
        }

        /// <summary>
        /// 收藏文件
        /// </summary>
        /// <param name="o"></param>
        public void InsertFlieFavoritesList(object o)
        {
            List<string> ids = o as List<string>;
            // A null or empty selection returns without a call or a message.
            if (null == ids || ids.Count < 1) return;
            var mainbiz = new FileMessageBiz();
            InsFavoritesParam paramObj = new InsFavoritesParam
            {
                favorites = new List<FilesFavoritesEntity>()
            };
            // Each id becomes one favourite with the cached user id and the current local time,
            // and all of them go in one request.
            ids.ForEach(p => paramObj.favorites.Add(new FilesFavoritesEntity() { UserId = Userid, FileId = p, CreateDate = DateTime.Now }));
            var dataInfo = mainbiz.InsertFavoritesFunc(paramObj);
            LogHelper.WriteParmLog<InsFavoritesParam>(paramObj, "收藏文件操作", 99);
            if (dataInfo.Result == 1)
                FileFavorites_SuccessHandler("收藏成功");
            else
                FileFavorites_ErrorHandler(!string.IsNullOrWhiteSpace(dataInfo.ErrorMsg) ? dataInfo.ErrorMsg : "收藏文件出错，请重试！");
        }

        /// <summary>
        /// 取消文件收藏
        /// </summary>
        /// <param name="o"></param>
        public void DeleteFlieFavoritesList(object o)
        {
            List<string> ids = o as List<string>;
            // A null or empty selection returns silently, as with adding favourites.
            if (null == ids || ids.Count < 1) return;
            var mainbiz = new FileMessageBiz();
            // The ids are sent as favourite ids together with the cached user id.
            OprFavoritesParam paramObj = new OprFavoritesParam
            {
                userId = Userid,
                favorIds = ids
            };
            var dataInfo = mainbiz.DeleteFavoritesFunc(paramObj);
            LogHelper.WriteParmLog<OprFavoritesParam>(paramObj, "取消收藏操作", 99);
            if (dataInfo.Result == 1)
                FileFavorites_SuccessHandler("取消收藏成功");
            else
                FileFavorites_ErrorHandler(!string.IsNullOrWhiteSpace(dataInfo.ErrorMsg) ? dataInfo.ErrorMsg : "取消收藏出错，请重试！");
        }

        /// <summary>
        /// 检查文件权限
        /// </summary>
        /// <param name="o"></param>
        public void CheckFileAuthority(object o)
        {
            // A null argument returns silently; a non-FilesEntity argument becomes null and the
            // field reads below throw.
            if (null == o) return;
            FilesEntity entity = o as FilesEntity;
            var mainbiz = new FileMessageBiz();
            // Only the identifying fields of the entity are sent; the original entity is kept and
            // handed back with the result.
            var param = new CheckFileAuthorityParam
            {
                Id = entity.Id,
                Path = entity.Path,
                PathId = entity.PathId,
                UserId = entity.UserId,
                ParentId = entity.ParentId
            };
            var dataInfo = mainbiz.CheckFileAuthority(param);
            LogHelper.WriteParmLog<CheckFileAuthorityParam>(param, "检查文件权限", 99);
            if (dataInfo.Result == 1)
                CheckFileAuthority_SuccessHandler(dataInfo.Msg, entity);
            else
                FileFavorites_ErrorHandler(!string.IsNullOrWhiteSpace(dataInfo.ErrorMsg) ? dataInfo.ErrorMsg : "操作出错，请重试！");
        }

        /// <summary>
        /// 获取文件收藏列表
        /// </summary>
        /// <param name="o"></param>
        public void SearchFlieFavoritesList(object o)
        {
            var mainbiz = new FileMessageBiz();
            // Lists favourites only for the cached Userid.
            var param = new SearchFavoritesParam
            {
                UserId = Userid
            };
            var dataInfo = mainbiz.SearchFavoritesFunc(param);
            LogHelper.WriteParmLog<SearchFavoritesParam>(param, "获取文件收藏列表数据", 99);
            if (dataInfo.Result == 1)
                SearchFavorites_SuccessHandler(dataInfo.Msg);
            else
                SendHandlerMain.SendMessage(!string.IsNullOrWhiteSpace(dataInfo.ErrorMsg) ? dataInfo.ErrorMsg : "获取文件收藏列表出错，请重试！", FromEnum.Show_Err);
        }


        /// <summary>
        /// Favourites carry only a file id, so the full file entity is fetched first and its name
        /// copied into param. Then the same online-edit request as GetOnlineEditUrl is made.
        /// </summary>
        public void GetFavoritesOnlineEditUrl(OpenFileParam param)
        {

            string _errorMsg = string.Empty;
            FileMessageBiz fileBiz = new FileMessageBiz();
            var apiResult = fileBiz.GetFileInfoByFileID(new SearchFilesParam { FileId = param.FileId }, out _errorMsg);
            if (apiResult.Result == 1)
            {
                // FileObj and FileName are filled before the edit request, so the window can use
                // them when opening the document.
                param.FileObj = apiResult.Msg;
                param.FileName = param.FileObj.Name;
                OnlineEditBiz onlineEditBiz = new OnlineEditBiz();
                DownloadFileParam fileParam = new DownloadFileParam(param.FileId);
                var wpsdataInfo = onlineEditBiz.GetOnlineEditUrl_WPS(fileParam);
                LogHelper.WriteParmLog(fileParam, "获取在线编辑文件路径", 99);
                if (wpsdataInfo.Result == 1)
                {
                    param.EditInfo = wpsdataInfo.Msg;
                    SendHandlerMain.SendMessage(param, FromEnum.OnlineEdit_OpenDoc);
                }
                else
                {
                    SendHandlerMain.SendMessage(string.IsNullOrWhiteSpace(wpsdataInfo.ErrorMsg) ? "获取在线文档数据失败" : wpsdataInfo.ErrorMsg, FromEnum.OnlineEdit_ErrMsg);
                }
            }
            else
            {
                // This branch covers the file lookup failing; the edit request is never made.
                SendHandlerMain.SendMessage(string.IsNullOrWhiteSpace(_errorMsg) ? "获取在线文档数据失败" : _errorMsg, FromEnum.OnlineEdit_ErrMsg);
            }
        }

        #endregion

        /// <summary>
        /// Sends one registered upload's data to object storage and reports progress to its row. On
        /// completion it finalises the server record; on an exception it deletes the record and
        /// marks the row failed.
        /// </summary>
        public void TimerUpload(UploadFilesParm parm, Action<UploadFilesParm> deleteCompletedBack)
        {
            // The counter goes up before any work. Completion and failure each take it back down,
            // never below 0.
            UploadCount++;
            string fileid = parm.Id;
            LogHelper.WriteParmLog(parm, "开始上传文件,上传文件到OSS", 99);
            try
            {
                // A missing ResumableUpload key reads as null, which Convert.ToBoolean turns into
                // false, so the plain upload is used. Text that is not a boolean throws and is
                // handled as a failed upload.
                if (Convert.ToBoolean(ConfigurationManager.AppSettings.Get("ResumableUpload")))
                {
                    // The destination prefix is the display path with trailing separators removed
                    // plus one slash. Example: "docs/pics\" becomes "docs/pics/".
                    OssHandle.ResumableUpLoadFiles(parm.filename, parm.filesidshowname.TrimEnd('/').TrimEnd('\\') + "/", false, parm.BucketName, parm.endpoint, parm.AccessKeyID, parm.AccessKeySecret, parm.SecurityToken, (percent, speed) =>
                    {
                        DownLand_FileProgress downLand_FileProgress = new DownLand_FileProgress();
                        downLand_FileProgress.fileid = fileid;
                        // The resumable path reports a percentage from 0 to 100, so it is only
                        // rounded, and completion is tested at 100.
                        downLand_FileProgress.progress = Math.Round(percent, 2);
                        downLand_FileProgress.speed = speed;
                        SendHandlerMain.SendMessage(downLand_FileProgress, FromEnum.Show_UploadParts);
                        if (percent >= 100)
                        {
                            // Completion order: update the task state, finalise the server record,
                            // drop the id from UploadList, lower the counter, then run the
                            // caller's cleanup callback.
                            From.UpdateTaskStates(fileid);
                            UpdateFunc(fileid, parm);
                            UploadList.Remove(fileid);
                            UploadCount = UploadCount - 1 < 0 ? 0 : UploadCount - 1;
                            deleteCompletedBack?.Invoke(parm);
                        }
                    }, () =>
                    {
                        // The second callback fetches fresh temporary credentials from the service
                        // when the uploader asks. The endpoint is forced to the one this upload
                        // started with.
                        var returnObj = SendApi.GetSignParam<GetSTS>(new SignParam(), Path.Combine(Server.HostUrl, "UploadFile/GetSTS"));
                        returnObj.Msg.EndPoint = parm.endpoint;
                        LogHelper.WriteParmLog(returnObj, "GetSTS请求", returnObj.Result);
                        return returnObj.Msg;
                    }, parm.NewFileName);

                }
                else
                {
                    OssHandle.UpLoadFiles(parm.filename, parm.filesidshowname.TrimEnd('/').TrimEnd('\\') + "/", false, parm.BucketName, parm.endpoint, parm.AccessKeyID, parm.AccessKeySecret, parm.SecurityToken, (percent, speed) =>
                    {
                        DownLand_FileProgress downLand_FileProgress = new DownLand_FileProgress();
                        downLand_FileProgress.fileid = fileid;
                        // The plain path reports a fraction from 0 to 1, so it is scaled to a
                        // percentage, and completion is tested at 1. Example: 0.756 becomes 0.76,
                        // then 76.
                        downLand_FileProgress.progress = Math.Round(percent, 2) * 100;
                        downLand_FileProgress.speed = speed;
                        SendHandlerMain.SendMessage(downLand_FileProgress, FromEnum.Show_UploadParts);
                        // Same completion steps, in the same order, as in the resumable branch.
                        if (percent >= 1)
                        {
                            From.UpdateTaskStates(fileid);
                            UpdateFunc(fileid, parm);
                            UploadList.Remove(fileid);
                            UploadCount = UploadCount - 1 < 0 ? 0 : UploadCount - 1;
                            deleteCompletedBack?.Invoke(parm);
                        }
                    }, () =>
                    {
                        var returnObj = SendApi.GetSignParam<GetSTS>(new SignParam(), Path.Combine(Server.HostUrl, "UploadFile/GetSTS"));
                        returnObj.Msg.EndPoint = parm.endpoint;
                        LogHelper.WriteParmLog(returnObj, "GetSTS请求", returnObj.Result);
                        return returnObj.Msg;
                    }, parm.NewFileName);
                }

            }
            catch (Exception e)
            {
                // On failure the cleanup callback runs and the counter drops before any clean-up
                // on the server.
                deleteCompletedBack?.Invoke(parm);
                UploadCount = UploadCount - 1 < 0 ? 0 : UploadCount - 1;
                try
                {
                    #region 调用接口删除文件
                    FileMessageBiz mainbiz = new FileMessageBiz();
                    // The server record created by UploadFile is deleted so the failed upload does
                    // not stay listed; any error from this is swallowed.
                    var deleteInfo = mainbiz.Delete_File(new List<string> { fileid });
                    #endregion
                }
                catch { }
                DownLand_FileProgress downLand_FileProgress = new DownLand_FileProgress();
                downLand_FileProgress.fileid = fileid;
                // The row is set to 100 with an error text, which the window shows as a finished
                // but failed transfer.
                downLand_FileProgress.progress = 100;
                downLand_FileProgress.speed = 0;
                downLand_FileProgress.errmsg = "上传文件失败";
                SendHandlerMain.SendMessage(downLand_FileProgress, FromEnum.Show_UploadParts);
                LogHelper.WriteParmLog<string>(e.ToString(), "上传文件报错", -1);
            }
        }

        /// <summary>
        /// 清除本地正在上传的文件并清理服务器列表对应文件数据
        /// </summary>
        public void ClearUploadParamList()
        {
            // Any exception is logged and nothing is shown to the user.
            try
            {
                // Nothing happens when no uploads have been registered.
                if (UploadParamList.Count < 1) return;
                List<string> ids = new List<string>();
                var mainbiz = new FileMessageBiz();
                // Each registered upload is marked failed in its row, and its record id is
                // collected for one deletion call.
                UploadParamList.ForEach(p =>
                {
                    string fileid = p.Id;
                    ids.Add(fileid);
                    DownLand_FileProgress downLand_FileProgress = new DownLand_FileProgress();
                    downLand_FileProgress.fileid = fileid;
                    downLand_FileProgress.progress = 100;
                    downLand_FileProgress.speed = 0;
                    downLand_FileProgress.errmsg = "上传文件失败";
                    SendHandlerMain.SendMessage(downLand_FileProgress, FromEnum.Show_UploadParts);
                });
                // The deletion result is not checked, and UploadParamList keeps its entries after
                // this call.
                var dataInfo = mainbiz.Delete_File(ids);
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog<Exception>(ex, "清理等待上传的文件报错", -1);
            }
        }

        #region Socket服务(联络消息)
        /// <summary>
        /// 描述：初始化Webocket连接
        /// </summary>
        /// <param name="obj"></param>
        public void InitializeWebsocket(object obj)
        {
            // Reads the socket address from the service and connects a fresh TCP client. A failure
            // anywhere becomes an exit notice shown through ShowMessage.
            bool isInit = false;
            try
            {
                string _errorMsg;
                AccountBiz biz = new AccountBiz();
                var dataInfo = biz.GetConfigInfo(out _errorMsg);
                if (dataInfo.Result == 1)
                {
                    WebSocketIp = dataInfo.Msg.WebSocketIp;
                    WebSocketPort = dataInfo.Msg.WebSocketPort;
                }
                else
                {
                    // A failed config request is turned into an exception so it reaches the same
                    // exit path as a failed connect.
                    throw new Exception(string.IsNullOrWhiteSpace(_errorMsg) ? "获取配置信息异常！" : _errorMsg);
                }

                #region 新方式
                // Turning this on lets client_DisConnected reconnect; CloseConnection turns it
                // off.
                RetrySwitch = true;
                tcpClient = new BaseClientSocket();
                // The handlers are attached before Connect so a connection made straight away is
                // not missed.
                tcpClient.Connected += client_Connected;
                tcpClient.DisConnected += client_DisConnected;
                tcpClient.MessageReceived += client_MessageReceived;
                // A port that is not a number makes int.Parse throw, and that too ends in the exit
                // notice.
                tcpClient.Connect(WebSocketIp, int.Parse(WebSocketPort));
                #endregion

                isInit = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("初始化Socket失败。" + ex.Message);
                LogHelper.WriteParmLog<Exception>(ex, "客户端Socket服务器初始化异常!", -1);
                SendMessage msg = new SendMessage();
                // ifExit marks the message as fatal, and the error text travels in SendUserName
                // for the window to display.
                msg.ifExit = true;
                msg.SendUserId = Userid;
                msg.SendUserName = "客户端Socket服务器初始化异常，" + ex.Message;
                ShowMessage(msg);
            }
        }

        private void tcpPassiveEngine_ConnectionRebuildSucceed()
        {
            Console.WriteLine("重连成功。");
        }

        private void tcpPassiveEngine_ConnectionInterrupted()
        {
            Console.WriteLine("您已经掉线。");
        }

        /// <summary>
        /// Decodes UTF-8 and drops the last character, which pairs with the trailing "\0" added by
        /// tcpPassiveEngine_MessageSend. An empty message would make the Substring call throw.
        /// </summary>
        private void tcpPassiveEngine_MessageReceived(System.Net.IPEndPoint serverIPE, byte[] bMsg)
        {
            string str = Encoding.UTF8.GetString(bMsg);
            str = str.Substring(0, str.Length - 1);

            SendMessage msg = new SendMessage();
            // Text that SendMessage.Parse rejects is dropped without any log entry.
            if (msg.Parse(str))
            {
                ShowMessage(msg);
            }
        }

        private void tcpPassiveEngine_MessageSend(ITcpPassiveEngine tcpPassiveEngine, string Msg)
        {
            // Each outgoing message ends with "\0", which is the terminator the receive handler
            // strips.
            string msg = Msg + "\0";

            byte[] bMsg = Encoding.UTF8.GetBytes(msg);
            tcpPassiveEngine.SendMessageToServer(bMsg);
        }

        #region 新方式
        /// <summary>
        /// After the connection is made, sends a registration message with the user's id and name.
        /// It also stores the proxy in the static tcpProxy, which SendMsg and CloseConnection use.
        /// </summary>
        private void client_Connected(ZProxySocket proxySocket)
        {
            try
            {
                // A null proxy counts as a connection failure, so it goes through the same retry
                // count as an exception.
                if (null == proxySocket)
                    throw new Exception("企业云盘连接Socket服务器失败！");
                RegisterMessage registerMessage = new RegisterMessage();
                registerMessage.RegisterUserId = Userid;
                registerMessage.RegisterUserName = UserName;
                string Msg = registerMessage.Build();
                tcpProxy = proxySocket as BaseProxySocket;
                // Registration text is encoded as UTF-16, matching the Encoding.Unicode decode in
                // client_MessageReceived.
                TCPLibrary.DefaultImplements.BaseMessage baseMessage = new TCPLibrary.DefaultImplements.BaseMessage(MsgyType.文本, Encoding.Unicode.GetBytes(Msg));
                tcpProxy.SendMessage(baseMessage);
                LogHelper.WriteParmLog(string.Format("企业云盘连接Socket服务器: {0}:{1} 成功！", proxySocket.RemoteIP, proxySocket.RemotePort), "企业云盘连接Socket服务器成功！", 1);
            }
            catch (Exception ex)
            {
                // The counter goes up before the comparison. Failures 1 to 3 retry and the fourth
                // shows the exit notice. The counter is reset to 0 only by client_DisConnected and
                // CloseConnection.
                if ((RetryNum = RetryNum + 1) > 3)
                {
                    LogHelper.WriteParmLog<string>(ex.Message, "企业云盘连接Socket服务器失败，即将退出！", -1);
                    SendMessage msg = new SendMessage();
                    msg.ifExit = true;
                    msg.SendUserId = Userid;
                    msg.SendUserName = "企业云盘链接服务异常，请检查您的网络后重试！";
                    ShowMessage(msg);
                    return;
                }
                LogHelper.WriteParmLog<string>(ex.Message, "企业云盘连接Socket服务器失败，即将重试！", -1);
                // The retry shares RetryNum with client_ConnectFailedRetry, so failures in both
                // places add to one budget.
                client_ConnectFailedRetry();
            }
        }


        /// <summary>
        /// Reconnects only while RetrySwitch is on. After CloseConnection a lost connection is left
        /// alone.
        /// </summary>
        private void client_DisConnected(ZProxySocket proxySocket)
        {
            Console.WriteLine("您已经掉线！");
            if (RetrySwitch)
            {
                // A disconnect starts a new retry budget. Dropping tcpClient makes the retry build
                // a fresh client with its handlers attached.
                RetryNum = 0;
                tcpClient = null;
                LogHelper.WriteParmLog<string>("企业云盘连接Socket服务器已经掉线", "企业云盘连接Socket服务器已经掉线，即将重连！", -1);
                client_ConnectFailedRetry();
            }
        }

        private void client_MessageReceived(ZProxySocket proxySocket, ZMessage msg)
        {
            // Only TCPLibrary's BaseMessage is handled; MsgType chooses the branch.
            TCPLibrary.DefaultImplements.BaseMessage baseMessage = msg as TCPLibrary.DefaultImplements.BaseMessage;
            switch (baseMessage.MsgType)
            {
                case MsgyType.文本:
                    SendMessage sendmsg = new SendMessage();
                    // Text is decoded as UTF-16 and shown only if SendMessage.Parse accepts it.
                    if (sendmsg.Parse(Encoding.Unicode.GetString(baseMessage.MsgContent)))
                    {
                        ShowMessage(sendmsg);
                    }
                    break;
                case MsgyType.图片:
                    try
                    {
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        // The binder accepts only the Bitmap type name. Any other type in the
                        // payload throws SerializationException, which the catch logs.
                        binaryFormatter.Binder = new BitmapSerializationBinder();
                        Bitmap bitmap = binaryFormatter.Deserialize(new MemoryStream(baseMessage.MsgContent)) as Bitmap;
                        // Each received image is saved under a new random name, so images never
                        // overwrite each other.
                        string path = @"D:\" + Guid.NewGuid().ToString() + ".jpg";
                        bitmap.Save(path);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteParmLog<Exception>(ex, "企业云盘Socket客户端接收图片信息异常！", -1);
                    }
                    break;
                // Video and voice messages are received and ignored.
                case MsgyType.视频:
                    break;
                case MsgyType.语音:
                    break;
            }
        }

        /// <summary>
        /// 只允许反序列化图片类型
        /// </summary>
        private sealed class BitmapSerializationBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Only the type name is compared; the assembly name passed in is not checked.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName)
                    return typeof(Bitmap);
                throw new System.Runtime.Serialization.SerializationException("不支持的类型：" + typeName);
            }
        }

        /// <summary>
        /// Connects again, building a new client with handlers if the old one was dropped. An
        /// exception recurses until the shared counter passes 3. Example: starting from 0, four
        /// failed Connect calls end in the exit notice.
        /// </summary>
        private void client_ConnectFailedRetry()
        {
            try
            {
                // tcpClient is null after a disconnect, so a fresh client gets the same three
                // handlers as in InitializeWebsocket.
                if (null == tcpClient)
                {
                    tcpClient = new BaseClientSocket();
                    tcpClient.Connected += client_Connected;
                    tcpClient.DisConnected += client_DisConnected;
                    tcpClient.MessageReceived += client_MessageReceived;
                }
                tcpClient.Connect(WebSocketIp, int.Parse(WebSocketPort));
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog<Exception>(ex, "企业云盘连接Socket服务器重试失败！", -1);
                // Uses the same counter as client_Connected, so earlier failures shorten the
                // budget left here.
                if ((RetryNum = RetryNum + 1) > 3)
                {
                    SendMessage msg = new SendMessage();
                    msg.ifExit = true;
                    msg.SendUserId = Userid;
                    msg.SendUserName = "企业云盘链接服务异常，请检查您的网络后重试！";
                    ShowMessage(msg);
                    return;
                }
                // The retry is immediate and synchronous, with no delay between attempts.
                client_ConnectFailedRetry();
            }
        }
        #endregion
        #endregion

        #region 分享消息
        /// <summary>
        /// 场景：分享文件给协作者
        /// </summary>
        /// <param name="param">分享参数</param>
        public static void SendMsg(ShareFileParam param)
        {
            // Sends one text message per recipient through the proxy stored by client_Connected,
            // so a connection must have been made first.
            AcceptMessage msgObj = new AcceptMessage();
            msgObj.FileName = param.ShareName;
            // The file id is always the empty Uuid; only the share name identifies what was
            // shared.
            msgObj.FileId = (string)Uuid.Empty;
            // One msgObj is reused, with only the recipient id changed before each Build, so every
            // recipient gets the same content.
            foreach (var id in param.UserIds)
            {
                msgObj.AcceptUserId = id;
                msgObj.AcceptUserName = string.Empty;
                string msg = msgObj.Build();
                // Encoded as UTF-16, matching how the receiving side decodes text.
                TCPLibrary.DefaultImplements.BaseMessage baseMessage = new TCPLibrary.DefaultImplements.BaseMessage(MsgyType.文本, Encoding.Unicode.GetBytes(msg));
                tcpProxy.SendMessage(baseMessage);
            }
        }
        #endregion

        public static void CloseConnection()
        {
            // Retries are reset and turned off before the connection is closed, so the disconnect
            // that may follow does not reconnect.
            RetryNum = 0;
            RetrySwitch = false;
            if (null != tcpProxy)
            {
                //接口：关闭连接
                tcpProxy.CloseConnection();
                // The proxy is disposed but the static field is kept, and tcpClient is not
                // touched.
                tcpProxy.Dispose();
            }


        }

        #region 主线程托管处理
        /// <summary>
        /// 刷新配置信息
        /// </summary>
        /// <param name="fileitem"></param> 
        public void RefrenchConfigMessage(string fileitem)
        {
            // Every handler below uses the same pattern. Off the UI thread, it calls Invoke with a
            // delegate to itself, which blocks the caller until the UI thread runs the same method
            // again. On the UI thread the else branch calls the window directly.
            if (From.InvokeRequired)
            {
                RefrenchConfigMessageEventHandler m = new RefrenchConfigMessageEventHandler(RefrenchConfigMessage);
                // fileitem is only passed along; the UI-thread branch calls Refresh_ConfigMessage
                // with no arguments.
                From.Invoke(m, new[] { fileitem });
            }
            else
            {
                From.Refresh_ConfigMessage();
            }
        }

        public void Delete_FileHander(List<Delete_File_Param> fileitem)
        {
            if (From.InvokeRequired)
            {
                Delete_FileHanderEventHandler m = new Delete_FileHanderEventHandler(Delete_FileHander);
                // new[] { x } builds an array of x's own type, which array covariance lets Invoke
                // accept as its argument list.
                From.Invoke(m, new[] { fileitem });
            }
            else
            {
                From.Delete_FileHander(fileitem);
            }
        }

        public void Add_DataUploadGridView(DownlandList file)
        {
            if (From.InvokeRequired)
            {
                Add_DataUploadGridViewEventHandler m = new Add_DataUploadGridViewEventHandler(Add_DataUploadGridView);
                From.Invoke(m, new[] { file });
            }
            else
            {
                // Upload rows and download rows share one window method; only the label text
                // differs.
                From.Add_DataUploadGridView(file, "上传");
            }
        }

        public void Show_Catalog(IList<FilesEntity> filelist)
        {
            if (From.InvokeRequired)
            {
                Show_CatalogEventHandler m = new Show_CatalogEventHandler(Show_Catalog);
                // The list is wrapped in an array so it arrives as the single argument, not as
                // separate entries.
                From.Invoke(m, new[] { filelist });
            }
            else
                From.Show_Catalog(filelist);
        }

        public void Add_DataDownlandGridView(DownlandList downlandfilelist)
        {
            if (From.InvokeRequired)
            {
                Add_DataDownlandGridViewEventHandler m = new Add_DataDownlandGridViewEventHandler(Add_DataDownlandGridView);
                From.Invoke(m, new[] { downlandfilelist });
            }
            else
            {
                // Download rows go through the same window method as uploads, labelled for
                // download.
                From.Add_DataUploadGridView(downlandfilelist, "下载");
            }
        }

        public void Show_Err(string message)
        {
            if (From.InvokeRequired)
            {
                Show_ErrEventHandler m = new Show_ErrEventHandler(Show_Err);
                From.Invoke(m, new[] { message });
            }
            else
                From.Show_Err(message);
        }

        public void Show_TipMessage(string message)
        {
            if (From.InvokeRequired)
            {
                Show_TipMessageEventHandler m = new Show_TipMessageEventHandler(Show_TipMessage);
                From.Invoke(m, new[] { message });
            }
            else
                From.Show_TipMessage(message);
        }

        public void Show_ReferchErr(string message)
        {
            if (From.InvokeRequired)
            {
                Show_ReferchErrHandler m = new Show_ReferchErrHandler(Show_ReferchErr);
                From.Invoke(m, new[] { message });
            }
            else
                From.Show_ReferchErr(message);
        }


        public void Show_SelectUserEvent(Add_FolderListview_Param obj)
        {
            if (From.InvokeRequired)
            {
                Show_SelectUserHandler m = new Show_SelectUserHandler(Show_SelectUserEvent);
                From.Invoke(m, new[] { obj });
            }
            else
                From.Show_SelectUser(obj);
        }



        /// <summary>
        /// 显示上传文件的进度
        /// </summary>
        public void Show_UploadParts(DownLand_FileProgress userParam)
        {
            if (From.InvokeRequired)
            {
                // Exceptions from Invoke are swallowed, so progress posted while the window is
                // closing is dropped instead of ending the worker thread.
                try
                {
                    Show_UploadPartsEventHandler m = new Show_UploadPartsEventHandler(Show_UploadParts);
                    From.Invoke(m, new[] { userParam });
                }
                catch { }
            }
            else
                From.Show_UploadParts(userParam, "上传");
        }

        public void Show_DownParts(DownLand_FileProgress userParam)
        {
            if (From.InvokeRequired)
            {
                // Swallowed for the same reason as upload progress; downloads report from their
                // own threads.
                try
                {
                    Show_DownPartsEventHandler m = new Show_DownPartsEventHandler(Show_DownParts);
                    From.Invoke(m, new[] { userParam });
                }
                catch { }
            }
            else
                From.Show_UploadParts(userParam, "下载");
        }
        public void Start_UpdataListView()
        {
            if (From.InvokeRequired)
            {
                Start_UpdataListViewEventHandler m = new Start_UpdataListViewEventHandler(Start_UpdataListView);
                // An empty argument array matches the parameterless delegate.
                From.Invoke(m, new object[] { });
            }
            else
            {
                From.Start_UpdataListView();
            }
        }

        public void Star_UploadFile(UploadFilesParm message)
        {
            if (From.InvokeRequired)
            {
                Star_UploadFileEventHandler m = new Star_UploadFileEventHandler(Star_UploadFile);
                From.Invoke(m, new[] { message });
            }
            else
            {
                From.Star_UploadFile(message);
            }
        }

        public void Start_DownFile(DownFilesParm message)
        {
            if (From.InvokeRequired)
            {
                Start_DownFileEventHandler m = new Start_DownFileEventHandler(Start_DownFile);
                From.Invoke(m, new[] { message });
            }
            else
            {
                From.DownFilesParm(message);
            }
        }

        /// <summary>
        /// 显示消息
        /// </summary>
        /// <param name="msgObj">消息</param>
        private void ShowMessage(SendMessage msgObj)
        {
            if (From.InvokeRequired)
            {
                // BeginInvoke queues the call and returns at once, so the socket receive thread
                // never waits for the window, unlike the Invoke calls elsewhere.
                From.BeginInvoke(new CbDelegate<SendMessage>(ShowMessage), msgObj);
            }
            else
            {
                From.ShowMsg(msgObj);
            }
        }


        public void Show_ShareFileCount(int count)
        {
            if (From.InvokeRequired)
            {
                Show_ShareCountEventHandler m = new Show_ShareCountEventHandler(Show_ShareFileCount);
                // An int cannot go into the object[] that Invoke takes through array covariance,
                // so it is boxed into an explicit object array.
                From.Invoke(m, new object[] { count });
            }
            else
            {
                From.Show_ShareCount(count);
            }
        }

        public void OnlineEdit_OpenDocHandler(OpenFileParam docurl)
        {
            if (From.InvokeRequired)
            {
                OnlineEdit_OpenDocEventHandler m = new OnlineEdit_OpenDocEventHandler(OnlineEdit_OpenDocHandler);
                From.Invoke(m, new[] { docurl });
            }
            else
                From.OnlineEdit_OpenDocFuc(docurl);
        }

        public void OnlineEdit_ErrMsgHandler(string msg)
        {
            if (From.InvokeRequired)
            {
                OnlineEdit_ErrMsgEventHandler m = new OnlineEdit_ErrMsgEventHandler(OnlineEdit_ErrMsgHandler);
                From.Invoke(m, new[] { msg });
            }
            else
                From.OnlineEdit_ErrMsgFuc(msg);
        }

        public void File_MoveHandler(Main.AsyncCallbackHandler func)
        {
            if (From.InvokeRequired)
            {
                File_MoveEventHandler m = new File_MoveEventHandler(File_MoveHandler);
                From.Invoke(m, new[] { func });
            }
            else
                From.File_MoveFuc(func);
        }

        public void File_CopyHandler(Main.AsyncCallbackHandler func)
        {
            if (From.InvokeRequired)
            {
                // The copy handler reuses the move delegate type because the two signatures match.
                File_MoveEventHandler m = new File_MoveEventHandler(File_CopyHandler);
                From.Invoke(m, new[] { func });
            }
            else
                From.File_CopyFuc(func);
        }

        public void File_ErrMsgHandler(object[] msg)
        {
            if (From.InvokeRequired)
            {
                File_ErrMsgEventHandler m = new File_ErrMsgEventHandler(File_ErrMsgHandler);
                // The array is wrapped in an explicit object[] so it arrives as one argument;
                // without the wrapper its elements would be spread as separate arguments.
                From.Invoke(m, new object[] { msg });
            }
            else
                From.File_ErrMsgFuc(msg);
        }

        public void SearchShareFiles_SuccessHandler(List<SharedfoldersEntity> param)
        {
            if (From.InvokeRequired)
            {
                SearchShareFiles_SuccessEventHandler m = new SearchShareFiles_SuccessEventHandler(SearchShareFiles_SuccessHandler);
                From.Invoke(m, new[] { param });
            }
            else
                From.SearchShareFiles_SuccessFuc(param);
        }

        public void SearchShareLinks_SuccessHandler(List<SharedlinksEntity> param)
        {
            if (From.InvokeRequired)
            {
                SearchShareLinks_SuccessEventHandler m = new SearchShareLinks_SuccessEventHandler(SearchShareLinks_SuccessHandler);
                From.Invoke(m, new[] { param });
            }
            else
                From.SearchShareLinks_SuccessFuc(param);
        }

        public void CancelShareFolder_SuccessHandler(string msg)
        {
            if (From.InvokeRequired)
            {
                // Both cancel handlers share one delegate type, since each takes a single message
                // string.
                CancelShareRecord_SuccessEventHandler m = new CancelShareRecord_SuccessEventHandler(CancelShareFolder_SuccessHandler);
                From.Invoke(m, new[] { msg });
            }
            else
                From.CancelShareFolder_SuccessFuc(msg);
        }

        public void CancelShareLinks_SuccessHandler(string msg)
        {
            if (From.InvokeRequired)
            {
                CancelShareRecord_SuccessEventHandler m = new CancelShareRecord_SuccessEventHandler(CancelShareLinks_SuccessHandler);
                From.Invoke(m, new[] { msg });
            }
            else
                From.CancelShareLinks_SuccessFuc(msg);
        }

        public void SearchFavorites_SuccessHandler(List<FilesFavoritesRetParam> param)
        {
            if (From.InvokeRequired)
            {
                SearchFavorites_SuccessEventHandler m = new SearchFavorites_SuccessEventHandler(SearchFavorites_SuccessHandler);
                From.Invoke(m, new[] { param });
            }
            else
                From.SearchFavorites_SuccessFuc(param);
        }

        public void CheckFileAuthority_SuccessHandler(List<FilesEntity> param, FilesEntity filesEntity)
        {
            if (From.InvokeRequired)
            {
                CheckFileAuthority_SuccessEventHandler m = new CheckFileAuthority_SuccessEventHandler(CheckFileAuthority_SuccessHandler);
                // Both values are passed in order, matching the two-parameter delegate.
                From.Invoke(m, new object[] { param, filesEntity });
            }
            else
                From.CheckFileAuthority_SuccessFuc(param, filesEntity);
        }

        public void FileFavorites_SuccessHandler(string msg)
        {
            if (From.InvokeRequired)
            {
                FileFavorites_EventHandler m = new FileFavorites_EventHandler(FileFavorites_SuccessHandler);
                From.Invoke(m, new[] { msg });
            }
            else
                From.FileFavorites_SuccessFuc(msg);
        }

        public void FileFavorites_ErrorHandler(string msg)
        {
            if (From.InvokeRequired)
            {
                // Success and error handlers share one delegate type; the method passed in decides
                // which window method runs.
                FileFavorites_EventHandler m = new FileFavorites_EventHandler(FileFavorites_ErrorHandler);
                From.Invoke(m, new[] { msg });
            }
            else
                From.FileFavorites_ErrorFuc(msg);
        }

        public void TaskList_SuccessHandler(List<DownlandList> param)
        {
            if (From.InvokeRequired)
            {
                TaskList_SuccessEventHandler m = new TaskList_SuccessEventHandler(TaskList_SuccessHandler);
                From.Invoke(m, new[] { param });
            }
            else
                From.RecordTaskList_SuccessFuc(param);
        }

        public void ShowCopyFilesHandler(UploadCopyFileParam param, Action<CopyFormEnum, bool> callback)
        {
            if (From.InvokeRequired)
            {
                ShowCopyFilesEventHandler m = new ShowCopyFilesEventHandler(ShowCopyFilesHandler);
                // The callback is passed through unchanged, so the window's dialog decides when
                // the upload conflict code continues.
                From.Invoke(m, new object[] { param, callback });
            }
            else
                From.ShowCopyFilesFuc(param, callback);
        }

        #region 委托回调定义
        /// <summary>
        /// 刷新配置信息
        /// </summary>
        /// <param name="fileitem"></param>
        private delegate void RefrenchConfigMessageEventHandler(string fileitem);

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="fileitem"></param>
        private delegate void Delete_FileHanderEventHandler(List<Delete_File_Param> fileitem);

        /// <summary>
        /// 委托  将列表添加到 文件上传
        /// </summary>
        /// <param name="filelist">参数</param>
        private delegate void Add_DataUploadGridViewEventHandler(DownlandList filelist);

        /// <summary>
        /// 委托  将文件列表添加到列表
        /// </summary>
        /// <param name="filelist">参数</param>
        private delegate void Show_CatalogEventHandler(IList<FilesEntity> filelist);

        /// <summary>
        /// 委托  将列表添加到 文件下载
        /// </summary>
        /// <param name="downlandfilelist">参数</param>
        private delegate void Add_DataDownlandGridViewEventHandler(DownlandList downlandfilelist);

        /// <summary>
        /// 委托  异常后提示
        /// </summary>
        /// <param name="message"></param>
        private delegate void Show_ErrEventHandler(string message);

        /// <summary>
        /// 委托  提示消息
        /// </summary>
        /// <param name="message"></param>
        private delegate void Show_TipMessageEventHandler(string message);

        /// <summary>
        /// 委托  刷新异常后提示
        /// </summary>
        /// <param name="message"></param>
        private delegate void Show_ReferchErrHandler(string message);

        /// <summary>
        /// 查看用户委托
        /// </summary>
        /// <param name="obj"></param>
        private delegate void Show_SelectUserHandler(Add_FolderListview_Param obj);

        /// <summary>
        /// 委托  显示当前上传进度
        /// </summary>
        /// <param name="userParam"></param>
        private delegate void Show_UploadPartsEventHandler(DownLand_FileProgress userParam);

        /// <summary>
        /// 委托  显示当前下载进度
        /// </summary>
        /// <param name="userParam"></param>
        private delegate void Show_DownPartsEventHandler(DownLand_FileProgress userParam);

        /// <summary>
        /// 委托  刷新列表控件
        /// </summary>
        private delegate void Start_UpdataListViewEventHandler();

        /// <summary>
        /// 委托  开始上传文件
        /// </summary>
        private delegate void Star_UploadFileEventHandler(UploadFilesParm message);

        /// <summary>
        /// 委托  开始下载文件
        /// </summary>
        private delegate void Start_DownFileEventHandler(DownFilesParm message);

        /// <summary>
        /// 委托：显示当前分享记录数量
        /// </summary>
        /// <param name="count">分享记录数量</param>
        private delegate void Show_ShareCountEventHandler(int count);

        /// <summary>
        /// 在线编辑打开文档
        /// </summary>
        /// <param name="docurl"></param>
        private delegate void OnlineEdit_OpenDocEventHandler(OpenFileParam docurl);

        /// <summary>
        /// 错误消息
        /// </summary>
        /// <param name="msg"></param>
        private delegate void OnlineEdit_ErrMsgEventHandler(string msg);

        /// <summary>
        /// 委托  文件移动同步到UI界面
        /// </summary>
        /// <param name="func"></param>
        private delegate void File_MoveEventHandler(Main.AsyncCallbackHandler func);

        /// <summary>
        /// 错误消息
        /// </summary>
        /// <param name="msg"></param>
        private delegate void File_ErrMsgEventHandler(object[] msg);

        /// <summary>
        /// 内部分享列表获取成功
        /// </summary>
        /// <param name="param">内部分享列表</param>
        private delegate void SearchShareFiles_SuccessEventHandler(List<SharedfoldersEntity> param);

        /// <summary>
        /// 外链分享列表获取成功
        /// </summary>
        /// <param name="param">外链分享列表</param>
        private delegate void SearchShareLinks_SuccessEventHandler(List<SharedlinksEntity> param);

        /// <summary>
        /// Shared by CancelShareFolder_SuccessHandler and CancelShareLinks_SuccessHandler.
        /// </summary>
        private delegate void CancelShareRecord_SuccessEventHandler(string msg);

        /// <summary>
        /// 收藏文件操作结果
        /// </summary>
        /// <param name="msg">结果消息</param>
        private delegate void FileFavorites_EventHandler(string msg);

        /// <summary>
        /// 获取文件收藏列表
        /// </summary>
        /// <param name="param">收藏列表</param>
        private delegate void SearchFavorites_SuccessEventHandler(List<FilesFavoritesRetParam> param);

        /// <summary>
        /// 检查当前文件权限
        /// </summary>
        private delegate void CheckFileAuthority_SuccessEventHandler(List<FilesEntity> param, FilesEntity filesEntity);

        /// <summary>
        /// 获取用户传输记录
        /// </summary>
        /// <param name="param"></param>
        private delegate void TaskList_SuccessEventHandler(List<DownlandList> param);

        /// <summary>
        /// Carries the duplicate dialog's data and the continuation that gets the chosen
        /// CopyFormEnum and the "apply to all" flag.
        /// </summary>
        private delegate void ShowCopyFilesEventHandler(UploadCopyFileParam param, Action<CopyFormEnum, bool> callback);

        #endregion
        #endregion
    }
}
