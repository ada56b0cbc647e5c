/*
 * Signs a user in to the server and keeps the returned account data in the system settings file,
 * in two styles that repeat the same logic. The static *_v42 methods run the request on a
 * thread-pool task and report back through callbacks supplied by the caller. The instance methods
 * do their work on whatever thread calls them and send results to the Login form, either through
 * SendHandlerLogin messages or through the marshalling handlers at the end. After a successful
 * login on a different account, both styles stop and restart the Windows service named
 * RalvoriaService, and then write the new identity and quota values.
 */
using RALVORIA.Client.Biz;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

namespace RALVORIA.Client.Controller
{
    /// <summary>
    /// The static methods never touch the form, so they can be used without an instance. The
    /// instance methods depend on the form passed to the constructor.
    /// </summary>
    public class LoginThreadEvent
    {
        /// <summary>
        /// Target of every cross-thread handler below. It is set once in the constructor and never
        /// replaced, so all UI updates go to this one form.
        /// </summary>
        private Login From;

        public LoginThreadEvent(Login From)
        {
            this.From = From;
        }

        /// <summary>
        /// 扫码登录返回系统信息
        /// </summary>
        public static void GetLoginInfoByCode_v42(string code, Action<ScanQrLoginResultParam> completed, Action<string> failed)
        {
            // The whole body runs on a thread-pool task, so completed and failed are called on
            // that worker thread, not the UI thread. The caller must marshal any UI work it does
            // in them.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                // A blank or whitespace code fails at once without contacting the server. The
                // failure still arrives on the worker thread.
                if (string.IsNullOrWhiteSpace(code))
                {
                    failed("扫码登录失败，微信编码错误");
                    return;
                }
                var errMsg = string.Empty;
                var biz = new WeixinBiz();
                // errMsg is filled by the biz call and is preferred over the generic message when
                // it is not blank.
                var res = biz.GetScanQrLoginInfo(new WxUserInfoRecParam { code = code }, out errMsg);
                // Only a Result of exactly 1 counts as success. Any other value, including other
                // positive codes, goes to the failure callback.
                if (res.Result == 1)
                    completed(res.Msg);
                else
                    failed(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "扫码登录失败");
            });
        }

        /// <summary>
        /// 系统登录
        /// </summary>
        public static void Login_v42(User_Param loginParam, Action callback_Completed, Action<string> callback_Failed)
        {
            // The login runs on a background task. Both callbacks are therefore raised off the UI
            // thread, and nothing here waits for the task to finish.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                // A null parameter skips the server call and every settings write. The completion
                // callback still runs, after a three-second pause.
                if (loginParam == null)
                {
                    System.Threading.Thread.Sleep(3000);
                    callback_Completed();

                    return;
                }

                var errMsg = string.Empty;
                // The configured Version is sent with the login request. If the setting is
                // missing, "0" is sent.
                loginParam.Version = ConfigurationManager.AppSettings.Get("Version") ?? "0";

                var biz = new LoginBiz();
                var res = biz.Login(loginParam, out errMsg);
                if (res.Result == 1)
                {
                    //账号更换，清除原账号备份计划任务
                    var priLoginId = FileTools.ReadSysSetIniString("PriLoginId");
                    // These saved values belong to the previous login. They are compared with the
                    // incoming request before any of them is overwritten below, so the order of
                    // reads and writes matters.
                    var loginId = FileTools.ReadSysSetIniString("LoginId");
                    var phone = FileTools.ReadSysSetIniString("PhoneNumb");
                    phone = !string.IsNullOrWhiteSpace(phone) ? DEncrypt.ParametDecrypt(phone) : string.Empty;
                    var wxUnionId = FileTools.ReadSysSetIniString("WxUnionId");
                    // Clears the old schedule only when the saved parent login, login id, phone and
                    // union id all differ from this request; the saved phone is decrypted first
                    // because it is stored encrypted.
                    if (priLoginId != loginParam.ParentLoginUserName && loginId != loginParam.Username && phone != loginParam.PhoneNumb && wxUnionId != loginParam.WxUnionId)
                    {
                        ClearAutoTask_v42();
                    }

                    // From here on, each value written comes either from the request (loginParam)
                    // or from the server reply (res.Msg). All of them are stored as strings in the
                    // settings file.
                    FileTools.WriteSysSetIniString("LoginType", loginParam.LoginType.ToString());
                    // The phone number is stored encrypted, which is why the comparison above
                    // decrypts it first. A blank number is stored as an empty string rather than
                    // being encrypted.
                    FileTools.WriteSysSetIniString("PhoneNumb", !string.IsNullOrWhiteSpace(loginParam.PhoneNumb) ? DEncrypt.ParametEncrypt(loginParam.PhoneNumb) : string.Empty);
                    FileTools.WriteSysSetIniString("WxOpenId", loginParam.WxOpenId);
                    FileTools.WriteSysSetIniString("WxUnionId", loginParam.WxUnionId);
                    FileTools.WriteSysSetIniString("LoginId", loginParam.Username);
                    FileTools.WriteSysSetIniString("PriLoginId", loginParam.ParentLoginUserName);
                    FileTools.WriteSysSetIniString("ParentLoginUserName", loginParam.ParentLoginUserName);

                    FileTools.WriteSysSetIniString("UserName", res.Msg.UserName);
                    FileTools.WriteSysSetIniString("NickName", res.Msg.NickName);
                    FileTools.WriteSysSetIniString("UserId", res.Msg.UserId);
                    FileTools.WriteSysSetIniString("AccountId", res.Msg.AccountId);

                    FileTools.WriteSysSetIniString("Total", res.Msg.Total.ToString());
                    FileTools.WriteSysSetIniString("UserCount", res.Msg.UserCount.ToString());
                    FileTools.WriteSysSetIniString("UseAccCount", res.Msg.UseAccCount.ToString());
                    FileTools.WriteSysSetIniString("EndTime", res.Msg.EndTime);
                    FileTools.WriteSysSetIniString("FilesId", res.Msg.FilesId);

                    FileTools.WriteSysSetIniString("FileSizeSUM", res.Msg.FileSizeSUM.ToString());

                    FileTools.WriteSysSetIniString("ParentUserId", res.Msg.ParentUserId);

                    FileTools.WriteSysSetIniString("UserRoleId", res.Msg.RoleId);
                    FileTools.WriteSysSetIniString("IsManager", res.Msg.IsManager.ToString());

                    // The password is encrypted the same way as the phone number. A blank password
                    // becomes an empty string.
                    FileTools.WriteSysSetIniString("PassWord", !string.IsNullOrWhiteSpace(loginParam.Password) ? DEncrypt.ParametEncrypt(loginParam.Password) : string.Empty);
                    FileTools.WriteSysSetIniString("IsRemember", loginParam.IsRemember);

                    FileTools.WriteSysSetIniString("WxScanQr", loginParam.WxScanQr.ToString());
                    // WxBind is saved as True only when the login was a WeChat scan and the bind
                    // flag is also set. For example, WxScanQr=false with WxBind=true stores False.
                    FileTools.WriteSysSetIniString("WxBind", loginParam.WxScanQr && loginParam.WxBind ? true.ToString() : false.ToString());

                    FileTools.WriteSysSetIniString("AgentName", res.Msg.AgentName);
                    FileTools.WriteSysSetIniString("AgentTel", res.Msg.AgentTel);

                    // Both reminder checks share one try block. If EndTime cannot be parsed, the
                    // exception skips the space check too, and the login still succeeds.
                    try
                    {
                        // This is the number of days left until expiry, rounded up. For example,
                        // 45.2 days left becomes 46, which is over 30, so ExpiredRemind is written
                        // as "30". With 30 or fewer days left, the key is left unchanged.
                        var day = (int)Math.Ceiling((Convert.ToDateTime(res.Msg.EndTime) - DateTime.Now).TotalDays);
                        if (day > 30)
                        {
                            FileTools.WriteSysSetIniString("ExpiredRemind", 30.ToString());
                        }
                        // This is the percentage of storage used, rounded up. For example,
                        // FileSizeSUM 350 of Total 500 gives 70, which is within the limit, so
                        // SpaceRemind is written as "30". A value of 71 or more leaves the key
                        // unchanged.
                        var percent = (int)Math.Ceiling((double)res.Msg.FileSizeSUM / (double)res.Msg.Total * 100);
                        if (percent <= 70)
                        {
                            FileTools.WriteSysSetIniString("SpaceRemind", 30.ToString());
                        }
                    }
                    catch { }

                    // The auto-login flag is saved only when it differs from the stored
                    // configuration, so an unchanged flag causes no write.
                    var cnfg = CfgHelper.GetCfgInfo();
                    if (loginParam.IsAutoLogin != cnfg.AppLogin)
                    {
                        cnfg.AppLogin = loginParam.IsAutoLogin;
                        CfgHelper.SaveCfgInfo(cnfg);
                    }

                    // Completion is signalled only after every settings write above has finished.
                    // A callback that reads the settings file therefore sees the new account.
                    callback_Completed();
                }
                else
                {
                    // Nothing is written to the settings file on failure, so the previous
                    // account's values stay in place.
                    callback_Failed(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "登录异常");
                }
            });
        }

        /// <summary>
        /// 登录前清除之前账号的自动备份任务
        /// </summary>
        private static void ClearAutoTask_v42()
        {
            // Any failure while controlling the service is logged and swallowed, so a service
            // problem never stops the login from completing.
            try
            {
                var serviceName = "RalvoriaService";
                // A missing service is logged as an error entry, and login continues.
                if (ServiceIsExisted_v42(serviceName))
                {
                    System.ServiceProcess.ServiceController service = new System.ServiceProcess.ServiceController(serviceName);

                    // Stop and WaitForStatus block with no timeout. The login task waits here
                    // until the service reaches Stopped.
                    if (service.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        service.Stop();
                        service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped);
                    }

                    // A running service has already been stopped above, so this branch starts it
                    // again. It also starts a service found in any other state except
                    // StartPending, then blocks until the service reports Running.
                    if (service.Status != System.ServiceProcess.ServiceControllerStatus.Running && service.Status != System.ServiceProcess.ServiceControllerStatus.StartPending)
                    {
                        service.Start();
                        service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running);
                    }

                    // Close releases this controller's handle only. The service itself keeps
                    // running.
                    service.Close();
                }
                else
                    LogHelper.WriteParmLog<string>("服务【" + serviceName + "】不存在", "更换账号后清除原账号自动备份计划异常", -1);
            }
            catch (Exception ex)
            {
                // The exception is logged with its own message, separate from the "service does
                // not exist" entry.
                LogHelper.WriteParmLog<Exception>(ex, "更换账号后清除原账号自动备份计划", -1);
            }
        }

        /// <summary>
        /// Scans every installed service and returns true on the first one whose name matches
        /// exactly, using ordinal, case-sensitive comparison.
        /// </summary>
        private static bool ServiceIsExisted_v42(string serviceName)
        {
            System.ServiceProcess.ServiceController[] services = System.ServiceProcess.ServiceController.GetServices();

            foreach (System.ServiceProcess.ServiceController s in services)
            {
                if (s.ServiceName == serviceName)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// 登录
        /// </summary>
        public void Login(object o)
        {
            var errMsg = string.Empty;
            // The argument object is cast to the login parameter type before use, since this
            // method takes a plain object.
            var param = o as User_Param;
            param.Version = ConfigurationManager.AppSettings.Get("Version") ?? "0";

            var biz = new LoginBiz();
            var res = biz.Login(param, out errMsg);
            if (res.Result == 1)
            {
                // This path compares only the login id and union id, not the parent login or
                // phone. Both must differ before the service is restarted.
                var loginId = FileTools.ReadSysSetIniString("LoginId");
                var wxUnionId = FileTools.ReadSysSetIniString("WxUnionId");
                if (loginId != param.Username && wxUnionId != param.WxUnionId)
                {
                    //账号更换，清除原账号备份计划任务
                    ClearAutoTask();
                }
                // Unlike Login_v42, this path does not write LoginType or PhoneNumb, so those keys
                // keep whatever value they had before.
                FileTools.WriteSysSetIniString("WxOpenId", param.WxOpenId);
                FileTools.WriteSysSetIniString("WxUnionId", param.WxUnionId);
                FileTools.WriteSysSetIniString("LoginId", param.Username);
                FileTools.WriteSysSetIniString("PriLoginId", param.ParentLoginUserName);
                FileTools.WriteSysSetIniString("ParentLoginUserName", param.ParentLoginUserName);

                FileTools.WriteSysSetIniString("UserName", res.Msg.UserName);
                FileTools.WriteSysSetIniString("NickName", res.Msg.NickName);
                FileTools.WriteSysSetIniString("UserId", res.Msg.UserId);
                FileTools.WriteSysSetIniString("AccountId", res.Msg.AccountId);

                FileTools.WriteSysSetIniString("Total", res.Msg.Total.ToString());
                FileTools.WriteSysSetIniString("UserCount", res.Msg.UserCount.ToString());
                FileTools.WriteSysSetIniString("UseAccCount", res.Msg.UseAccCount.ToString());
                FileTools.WriteSysSetIniString("EndTime", res.Msg.EndTime);
                FileTools.WriteSysSetIniString("FilesId", res.Msg.FilesId);

                FileTools.WriteSysSetIniString("FileSizeSUM", res.Msg.FileSizeSUM.ToString());

                FileTools.WriteSysSetIniString("ParentUserId", res.Msg.ParentUserId);

                FileTools.WriteSysSetIniString("UserRoleId", res.Msg.RoleId);
                FileTools.WriteSysSetIniString("IsManager", res.Msg.IsManager.ToString());

                // The password is encrypted before storage. A blank password becomes an empty
                // string.
                FileTools.WriteSysSetIniString("PassWord", !string.IsNullOrWhiteSpace(param.Password) ? DEncrypt.ParametEncrypt(param.Password) : string.Empty);
                FileTools.WriteSysSetIniString("IsRemember", param.IsRemember);

                FileTools.WriteSysSetIniString("WxScanQr", param.WxScanQr.ToString());
                FileTools.WriteSysSetIniString("WxBind", param.WxScanQr && param.WxBind ? true.ToString() : false.ToString());

                FileTools.WriteSysSetIniString("AgentName", res.Msg.AgentName);
                FileTools.WriteSysSetIniString("AgentTel", res.Msg.AgentTel);
                // As in Login_v42, a bad EndTime or failed calculation silently skips both the
                // expiry and space reminder writes.
                try
                {
                    var day = (int)Math.Ceiling((Convert.ToDateTime(res.Msg.EndTime) - DateTime.Now).TotalDays);
                    if (day > 30)
                    {
                        FileTools.WriteSysSetIniString("ExpiredRemind", 30.ToString());
                    }
                    var percent = (int)Math.Ceiling((double)(res.Msg.FileSizeSUM) / (double)res.Msg.Total * 100);
                    if (percent <= 70)
                    {
                        FileTools.WriteSysSetIniString("SpaceRemind", 30.ToString());
                    }
                }
                catch { }

                // An upgrade is offered only when the server returned a download path and a
                // version, a local version is configured, and the two versions differ when
                // compared case-insensitively. For example, "V1.2" and "v1.2" count as equal, so
                // Show_Next is sent instead.
                if (!string.IsNullOrWhiteSpace(res.Msg.DownLoadPath)
                    && !string.IsNullOrWhiteSpace(res.Msg.Version)
                    && !string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings.Get("Version"))
                    && res.Msg.Version.ToLower() != ConfigurationManager.AppSettings.Get("Version").ToLower())
                {
                    // The download path goes out as the message text with the upgrade type. Every
                    // other success case sends an empty message with Show_Next.
                    SendHandlerLogin.SendMessage(res.Msg.DownLoadPath, FromEnum.Upgrade_App);
                }
                else
                    SendHandlerLogin.SendMessage(string.Empty, FromEnum.Show_Next);
            }
            else
            {
                // The error type is chosen in order. A WeChat scan login takes precedence, then a
                // blank parent login gives the plain error, and any non-blank parent login gives
                // the child-account error.
                var showType = FromEnum.Show_Err;
                if (param.WxScanQr)
                {
                    showType = FromEnum.Show_WxScanQrErr;
                }
                else if (string.IsNullOrWhiteSpace(param.ParentLoginUserName))
                    showType = FromEnum.Show_Err;
                else
                    showType = FromEnum.Show_ChildErr;
                // The server's error text is used when it is present. Otherwise the generic login
                // error text is sent.
                SendHandlerLogin.SendMessage(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "登录异常", showType);
            }
        }

        /// <summary>
        /// The argument is not read. The request is always built from a fresh SignParam.
        /// </summary>
        public void GetWeixinRequestCodeUrl(object param)
        {
            var errMsg = string.Empty;
            var biz = new WeixinBiz();
            // On success, res.Msg holds an encrypted string that must be decrypted before it can
            // be parsed as a URL.
            var res = biz.GetWeixinRequestCodeUrl(new SignParam(), out errMsg);
            if (res.Result == 1)
            {
                try
                {
                    // Both decryption and Uri parsing can throw. Either failure goes to the catch
                    // below, and its message is appended to the error text.
                    var url = new Uri(DEncrypt.Decrypt(res.Msg));
                    WXRequest_QrUrlHandler(url);
                }
                catch (Exception ex)
                {
                    // Errors are routed through the marshalling handler, so this is safe to call
                    // from a worker thread.
                    Show_ErrMsgHandler("获取请求二维码地址失败，" + ex.Message + "！");
                }
            }
            else
                Show_ErrMsgHandler(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "获取请求二维码地址失败！");
        }

        /// <summary>
        /// The argument is the scan code. It is converted to a string, and null becomes an empty
        /// code rather than an exception.
        /// </summary>
        public void GetScanQrLoginInfo(object param)
        {
            var errMsg = string.Empty;
            var biz = new WeixinBiz();
            // Convert.ToString on the null-coalesced value gives "" for a null argument, and the
            // server receives an empty code.
            var res = biz.GetScanQrLoginInfo(new WxUserInfoRecParam { code = Convert.ToString(param ?? "") }, out errMsg);
            if (res.Result == 1)
                WXScanQrLogin_SuccessHandler(res.Msg);
            else
                Show_ScanQrErrMsgHandler(!string.IsNullOrWhiteSpace(errMsg) ? errMsg : "扫码登录返回系统登录信息失败！");
        }

        /// <summary>
        /// 登录前清除之前账号的自动备份任务
        /// </summary>
        private void ClearAutoTask()
        {
            // Same stop-then-start sequence as ClearAutoTask_v42. Errors are logged and swallowed
            // so the caller continues.
            try
            {
                var serviceName = "RalvoriaService";
                if (ServiceIsExisted(serviceName))
                {
                    System.ServiceProcess.ServiceController service = new System.ServiceProcess.ServiceController(serviceName);

                    if (service.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        service.Stop();
                        service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped);
                    }

                    if (service.Status != System.ServiceProcess.ServiceControllerStatus.Running && service.Status != System.ServiceProcess.ServiceControllerStatus.StartPending)
                    {
                        service.Start();
                        service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running);
                    }

                    service.Close();
                }
                else
                    LogHelper.WriteParmLog<string>("服务【" + serviceName + "】不存在", "更换账号后清除原账号自动备份计划异常", -1);
            }
            catch (Exception ex)
            {
                LogHelper.WriteParmLog<Exception>(ex, "更换账号后清除原账号自动备份计划", -1);
            }
        }

        /// <summary>
        /// Linear scan of installed services by exact, case-sensitive name. It returns false only
        /// after every service has been checked.
        /// </summary>
        private bool ServiceIsExisted(string serviceName)
        {
            System.ServiceProcess.ServiceController[] services = System.ServiceProcess.ServiceController.GetServices();

            foreach (System.ServiceProcess.ServiceController s in services)
            {
                if (s.ServiceName == serviceName)
                    return true;
            }

            return false;
        }

        #region 跨线程调用（返回主线程）

        /// <summary>
        /// 升级方法
        /// </summary>
        public void Upgrade_App(string userParam)
        {
            // When called off the UI thread, the same method is re-invoked on the form's thread
            // through Invoke. There InvokeRequired is false, so the else branch does the real
            // work. Invoke is synchronous, so the worker thread waits for the UI call to finish.
            if (From.InvokeRequired)
            {
                Upgrade_AppEventHandler controlCallBack = new Upgrade_AppEventHandler(Upgrade_App);
                // The argument array is matched positionally to the delegate's single string
                // parameter.
                From.Invoke(controlCallBack, new object[] { userParam });
            }
            else
            {
                From.Upgrade_App(userParam);
            }
        }

        public void Show_ErrMessageBox(string userParam)
        {
            if (From.InvokeRequired)
            {
                Show_ErrMessageBoxEventHandler controlCallBack = new Show_ErrMessageBoxEventHandler(Show_ErrMessageBox);
                From.Invoke(controlCallBack, new object[] { userParam });
            }
            else
            {
                // The form's animation is closed before the modal error box is shown.
                From.CloseAnimation();
                MsgBox.Show(userParam, "错误提示", MsgBoxIcon.Error);
            }
        }

        public void ShowNextFrm(string userParam)
        {
            if (From.InvokeRequired)
            {
                ShowMainFrmEventHandler controlCallBack = new ShowMainFrmEventHandler(ShowNextFrm);
                From.Invoke(controlCallBack, new object[] { userParam });
            }
            else
            {
                From.ShowNextFrm();
            }
        }

        /// <summary>
        /// Takes an object array and passes it to the form unchanged.
        /// </summary>
        public void ShowErrFrm(object[] message)
        {
            if (From.InvokeRequired)
            {
                ShowErrFrmEventHandler controlCallBack = new ShowErrFrmEventHandler(ShowErrFrm);
                // The incoming array is wrapped in a new one-element array, so Invoke passes it as
                // a single argument. Without the wrapper, its elements would be spread out as
                // separate arguments and would not match the delegate.
                From.Invoke(controlCallBack, new object[] { message });
            }
            else
            {
                From.CloseAnimationShowMessage(message);
            }
        }

        public void WXRequest_QrUrlHandler(Uri url)
        {
            if (From.InvokeRequired)
            {
                WXRequest_QrUrlEventHandler controlCallBack = new WXRequest_QrUrlEventHandler(WXRequest_QrUrlHandler);
                From.Invoke(controlCallBack, new object[] { url });
            }
            else
            {
                From.WXRequest_QrUrlFunc(url);
            }
        }

        /// <summary>
        /// The server's scan-login result is handed to the form on the UI thread, using the same
        /// marshalling pattern as the other handlers.
        /// </summary>
        public void WXScanQrLogin_SuccessHandler(ScanQrLoginResultParam param)
        {
            if (From.InvokeRequired)
            {
                WXScanQrLogin_SuccessEventHandler controlCallBack = new WXScanQrLogin_SuccessEventHandler(WXScanQrLogin_SuccessHandler);
                From.Invoke(controlCallBack, new object[] { param });
            }
            else
            {
                From.WXRequest_UserInfoFunc(param);
            }
        }

        public void Show_ErrMsgHandler(string msg)
        {
            if (From.InvokeRequired)
            {
                Show_ErrMsgEventHandler controlCallBack = new Show_ErrMsgEventHandler(Show_ErrMsgHandler);
                From.Invoke(controlCallBack, new object[] { msg });
            }
            else
            {
                From.Show_ErrMsgFunc(msg);
            }
        }

        /// <summary>
        /// Reuses the string-message delegate type from Show_ErrMsgHandler but targets this method,
        /// so the re-invoked call reaches the scan-specific form handler.
        /// </summary>
        public void Show_ScanQrErrMsgHandler(string msg)
        {
            if (From.InvokeRequired)
            {
                Show_ErrMsgEventHandler controlCallBack = new Show_ErrMsgEventHandler(Show_ScanQrErrMsgHandler);
                From.Invoke(controlCallBack, new object[] { msg });
            }
            else
            {
                From.Show_ScanQrErrMsgFunc(msg);
            }
        }

        /// <summary>
        /// Each delegate mirrors the signature of one handler so that Invoke can call that handler
        /// back on the UI thread.
        /// </summary>
        private delegate void Upgrade_AppEventHandler(string userParam);

        private delegate void Show_ErrMessageBoxEventHandler(string userParam);

        private delegate void ShowMainFrmEventHandler(string userParam);

        private delegate void ShowErrFrmEventHandler(object[] userParam);

        private delegate void WXRequest_QrUrlEventHandler(Uri url);

        private delegate void WXScanQrLogin_SuccessEventHandler(ScanQrLoginResultParam param);

        /// <summary>
        /// This delegate type is shared by Show_ErrMsgHandler and Show_ScanQrErrMsgHandler, since
        /// both take a single string.
        /// </summary>
        private delegate void Show_ErrMsgEventHandler(string msg);

        #endregion 跨线程调用（返回主线程）
    }
}
