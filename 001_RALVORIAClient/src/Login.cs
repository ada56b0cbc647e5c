/*
 * Runs a login window with three entry modes: a main-account panel, a sub-account panel, and a
 * WeChat QR-code panel whose page is hosted in an embedded Chromium view. On load, saved values
 * are read from an ini file through FileTools. The form then either refills and optionally
 * auto-submits a remembered account login, starts a bound WeChat login from stored ids, or shows
 * the QR panel. Every login path builds a User_Param and queues threadevent.Login on the thread
 * pool. Results arrive through SendHandlerLogin.eventSend into ReceiveParam, which passes them to
 * LoginThreadEvent. skinPanel_qr.Tag holds a bool recording which account tab was active, so
 * leaving the QR panel returns to that tab.
 */
using CCWin;
using CefSharp.WinForms;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.Client.Tools;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 登录界面
    /// </summary>
    public partial class Login : CCSkinMain
    {
        /// <summary>
        /// 用户名
        /// </summary>
        private string username;
        /// <summary>
        /// 密码
        /// </summary>
        private string password;
        /// <summary>
        /// 记住密码
        /// </summary>
        private string isremember;
        /// <summary>
        /// 子账号的主账号
        /// </summary>
        private string parentusername;
        /// <summary>
        /// 事件
        /// </summary>
        private LoginThreadEvent threadevent;

        /// <summary>
        /// Shared Chromium view shown inside skinPanel_chrome. It is created in the constructor,
        /// released through CefSharpHelper.SetDispose when the form closes or the main form opens,
        /// and rebuilt after registration. While it is null, CreateWebBrowser does nothing.
        /// </summary>
        private ChromiumWebBrowser _viewer = null;

        public Login()
        {
            InitializeComponent();

            // The callback receives the page's redirect Uri. BeginInvoke queues WeChatLogin onto
            // the form's UI thread, because WeChatLogin changes controls.
            _viewer = CefSharpHelper.InitChromeView(Server.WxqrHostUrl, (uri) =>
            {
                this.BeginInvoke(new Action(() =>
                {
                    WeChatLogin(uri);
                }));
            });
        }

        private void Login_Load(object sender, EventArgs e)
        {
            FormInit_Func(sender, e);
        }

        #region 界面操控
        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinPicture_close_Click(object sender, EventArgs e)
        {
            // The cast assumes a mouse click raised the event, and only a left click closes the
            // form.
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                this.Close();
            }
        }

        /// <summary>
        /// This zero-size button is the form's CancelButton, so pressing Escape lands here and
        /// closes the login window.
        /// </summary>
        private void skinBtn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
        }


        /// <summary>
        /// Closing the login window ends the whole application. Errors while releasing the Chromium
        /// view are swallowed so the shutdown still completes.
        /// </summary>
        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (_viewer != null)
                {
                    CefSharpHelper.SetDispose();
                    _viewer = null;
                }
            }
            catch (Exception)
            {
            }

            base.Dispose();
            this.Close();
            Application.Exit();
        }

        /// <summary>
        /// 主账号登录框
        /// </summary>
        private void skinPicbox_1_Click(object sender, EventArgs e)
        {
            // Enter now triggers the main-account button, and only that button stays enabled. Tag
            // = true lets skinPicbox_4_Click return to this tab after a QR visit.
            this.AcceptButton = btnLogin_z;
            this.BackgroundImage = Properties.Resources.login_1;
            skinPanel_qr.Tag = true;
            skinPanel_1.Visible = true;
            skinPanel_2.Visible = false;
            btnLogin_z.Enabled = true;
            btnLogin_c.Enabled = false;
        }

        /// <summary>
        /// 子账号登录框
        /// </summary>
        private void skinPicbox_2_Click(object sender, EventArgs e)
        {
            // This mirrors skinPicbox_1_Click for the sub-account tab and stores false in Tag.
            this.AcceptButton = btnLogin_c;
            this.BackgroundImage = Properties.Resources.login_2;
            skinPanel_qr.Tag = false;
            skinPanel_1.Visible = false;
            skinPanel_2.Visible = true;
            btnLogin_z.Enabled = false;
            btnLogin_c.Enabled = true;
        }

        /// <summary>
        /// 微信登录框
        /// </summary>
        private void skinPicbox_3_Click(object sender, EventArgs e)
        {
            // The active tab is recorded only the first time, while Tag is still null. Later
            // visits keep whatever tab skinPicbox_1/2 last stored.
            if (skinPanel_qr.Tag == null)
            {
                skinPanel_qr.Tag = this.AcceptButton == btnLogin_z;
            }
            // skinBtn_4 is a zero-size button whose click runs skinPicbox_4_Click, so pressing
            // Enter on the QR panel switches back to account login.
            this.AcceptButton = skinBtn_4;

            this.BackgroundImage = Properties.Resources.login_3;
            skinPic_qr.Image = Properties.Resources.loading_1;
            skinPic_qr.BorderStyle = BorderStyle.None;
            skinPic_qr.BackgroundImage = Properties.Resources.none;
            skinPic_qr.Visible = true;
            skinPic_qr.BringToFront();
            skinPanel_qr.Visible = true;
            skinPanel_acc.Visible = false;

            // The switch-back controls stay disabled until the delayed task started by
            // CreateWebBrowser enables them again.
            skinBtn_4.Enabled = false;
            skinPicbox_4.Enabled = false;
            CreateWebBrowser();
        }

        /// <summary>
        /// 切换登录方式
        /// </summary>
        private void skinPicbox_4_Click(object sender, EventArgs e)
        {
            // Hiding the Chromium panel first keeps it from showing over the account panel.
            HideScanQrFunc();
            try
            {
                // A null Tag converts to false and selects the sub-account button. The catch runs
                // only when Tag holds something Convert.ToBoolean cannot convert. Panel 1/2
                // visibility is not changed here.
                this.AcceptButton = Convert.ToBoolean(skinPanel_qr.Tag) ? btnLogin_z : btnLogin_c;
                this.BackgroundImage = Convert.ToBoolean(skinPanel_qr.Tag) ? Properties.Resources.login_1 : Properties.Resources.login_2;
            }
            catch
            {
                this.AcceptButton = btnLogin_z;
                this.BackgroundImage = Properties.Resources.login_1;
            }
            skinPanel_qr.Visible = false;
            skinPanel_acc.Visible = true;
        }

        /// <summary>
        /// 注册
        /// </summary>
        private void skin_register_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                // The Chromium panel is hidden before the registration dialog opens.
                HideScanQrFunc();
                AccountRegisterForm accountRegisterForm = new AccountRegisterForm();

                accountRegisterForm.RegisterSuccessHandler = new AccountRegisterForm.RegistSucLoginHandler(RegisterSuccessFunc);
                // The form disposes the shared browser when it closes; a cancelled registration gets it back here.
                accountRegisterForm.ShowLoginHandler = () =>
                {
                    // If the view survived the dialog, nothing is rebuilt. Otherwise a new view is
                    // made with no start URL, and the QR page is loaded only if the QR panel is
                    // currently showing.
                    if (_viewer != null && !_viewer.IsDisposed) return;
                    _viewer = CefSharpHelper.InitChromeView(null, (uri) => { this.BeginInvoke(new Action(() => { WeChatLogin(uri); })); });
                    if (skinPanel_qr.Visible) CreateWebBrowser();
                };
                // The dialog is disposed only when it returns OK.
                if (accountRegisterForm.ShowDialog() == DialogResult.OK)
                {
                    accountRegisterForm.Dispose();
                }
            }
        }

        /// <summary>
        /// Called by the registration dialog. When isWechat is true, param1 and param2 are the
        /// WeChat OpenId and UnionId; otherwise they are the new username and password. The view is
        /// rebuilt first because the dialog releases it.
        /// </summary>
        private void RegisterSuccessFunc(bool isWechat, string param1, string param2)
        {
            //重新加载web
            _viewer = CefSharpHelper.InitChromeView(Server.WxqrHostUrl, (uri) =>
            {
                this.BeginInvoke(new Action(() =>
                {
                    WeChatLogin(uri);
                }));
            });

            if (isWechat)
            {
                //微信登录
                skinPicbox_3_Click(skinPicbox_3, new EventArgs());
                // With both ids present, the QR scan is skipped and a login is queued straight
                // away. WxLoginType.none is used and the password is not remembered.
                if (!string.IsNullOrWhiteSpace(param1) && !string.IsNullOrWhiteSpace(param2))
                {
                    HideScanQrFunc();
                    skinBtn_4.Enabled = false;
                    skinPicbox_4.Enabled = false;
                    skinPic_qr.Visible = true;
                    skinPic_qr.BringToFront();
                    skinPic_qr.Image = Properties.Resources.loading_1;

                    User_Param client = new User_Param
                    {
                        IsRemember = "-1",
                        WxScanQr = true,
                        WxBind = false,
                        WxLoginType = WxLoginType.none,
                        WxOpenId = param1,
                        WxUnionId = param2
                    };
                    //启动线程执行内容，完成登陆事件
                    ThreadPool.QueueUserWorkItem(threadevent.Login, client);
                }
            }
            else
            {
                //主账号登录
                skinPicbox_4_Click(skinPicbox_4, new EventArgs());
                // skinPicbox_4_Click returns to the account panel, then the main tab is selected.
                // The name must be set before the password: setting it fires TextChanged, whose
                // DisplayZUserInfo clears skinTxt_zPwd.
                skinPicbox_1_Click(skinPicbox_1, new EventArgs());
                skinTxt_zName.Text = param1;
                skinTxt_zPwd.Text = param2;

                if (!string.IsNullOrWhiteSpace(param1) && !string.IsNullOrWhiteSpace(param2))
                {
                    // The handler is called directly, so the same empty-field checks as a real
                    // click apply.
                    btnLogin_z_Click(btnLogin_z, new EventArgs());
                }

            }



        }

        /// <summary>
        /// 主帐号找回密码
        /// </summary>
        private void skinPicbox_zReset_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                ResetPwdForm resetPwdForm = new ResetPwdForm { Tag = true }; //true-主账号
                if (resetPwdForm.ShowDialog() == DialogResult.OK)
                {
                    resetPwdForm.Dispose();
                }
            }
        }

        /// <summary>
        /// 子帐号找回密码
        /// </summary>
        private void skinPicbox_cReset_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                ResetPwdForm resetPwdForm = new ResetPwdForm { Tag = false }; //false-子账号
                if (resetPwdForm.ShowDialog() == DialogResult.OK)
                {
                    resetPwdForm.Dispose();
                }
            }
        }

        /// <summary>
        /// 主账号记住密码
        /// </summary>
        private void skinPicbox_zSavePwd_Click(object sender, EventArgs e)
        {
            // The caption picture box toggles the small checkbox so the whole label area is
            // clickable.
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                skinChk_zSavePwd.Checked = !skinChk_zSavePwd.Checked;
            }
        }
        /// <summary>
        /// 子账户记住密码
        /// </summary>
        private void skinPicbox_cSavePwd_Click(object sender, EventArgs e)
        {
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                skinChk_cSavePwd.Checked = !skinChk_cSavePwd.Checked;
            }
        }

        /// <summary>
        /// 主账号登陆
        /// </summary>
        private void btnLogin_z_Click(object sender, EventArgs e)
        {
            // Both fields are trimmed, so text made only of spaces counts as empty. IsRemember is
            // "1" or "-1", the same values FormInit_Func compares against.
            User_Param client = new User_Param();
            client.Username = this.skinTxt_zName.Text.Trim();
            client.Password = this.skinTxt_zPwd.Text.Trim();
            client.IsRemember = skinChk_zSavePwd.Checked ? "1" : "-1";
            client.ParentLoginUserName = string.Empty;
            client.LoginType = LoginTypeEnum.Account;
            // Checks run in field order and stop at the first empty field, showing a balloon on it
            // and moving focus there.
            if (string.IsNullOrWhiteSpace(client.Username))
            {
                ShowToolTip(this.skinTxt_zName, "用户名不能为空");
            }
            else if (string.IsNullOrWhiteSpace(client.Password))
            {
                ShowToolTip(this.skinTxt_zPwd, "密码不能为空");
            }
            else
            {
                // The button is disabled before queuing. It comes back only through
                // CloseAnimationShowMessage with Show_Err.
                OpenAnimation(btnLogin_z);
                //启动线程执行内容，完成登陆事件
                ThreadPool.QueueUserWorkItem(threadevent.Login, client);
            }
        }
        /// <summary>
        /// 子账户登陆
        /// </summary>
        private void btnLogin_c_Click(object sender, EventArgs e)
        {
            User_Param client = new User_Param();
            client.Username = this.skinTxt_cName.Text.Trim();
            client.Password = this.skinTxt_cPwd.Text.Trim();
            client.IsRemember = skinChk_cSavePwd.Checked ? "1" : "-1";
            client.ParentLoginUserName = this.skinTxt_pName.Text.Trim();
            client.LoginType = LoginTypeEnum.CAccount;
            // Checks run in order: parent account, sub-account name, then password. Only the first
            // empty field gets a balloon.
            if (string.IsNullOrWhiteSpace(client.ParentLoginUserName))
            {
                ShowToolTip(this.skinTxt_pName, "主账号不能为空");
            }
            else if (string.IsNullOrWhiteSpace(client.Username))
            {
                ShowToolTip(this.skinTxt_cName, "子账号不能为空");
            }
            else if (string.IsNullOrWhiteSpace(client.Password))
            {
                ShowToolTip(this.skinTxt_cPwd, "密码不能为空");
            }
            else
            {
                // A failure re-enables this button through the Show_ChildErr case.
                OpenAnimation(btnLogin_c);
                //启动线程执行内容，完成登陆事件
                ThreadPool.QueueUserWorkItem(threadevent.Login, client);
            }
        }

        /// <summary>
        /// 切记：新建Form替代IE
        /// </summary>
        private void webBrowser_qr_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            var url = e.Url.ToString();
            // A blank page means there is no QR page to wait for, so the switch-back controls are
            // enabled and the loading image is hidden.
            if (url.Contains("about:blank"))
            {
                skinBtn_4.Enabled = true;
                skinPicbox_4.Enabled = true;
                skinPic_qr.Visible = false;
                return;
            }
            // Nothing happens until the QR host page itself has fully loaded. After that, the
            // handler detaches itself and starts intercepting navigation.
            if (((WebBrowser)sender).ReadyState != WebBrowserReadyState.Complete || e.Url.ToString() != Server.WxqrHostUrl) return;
            webBrowser_qr.DocumentCompleted -= webBrowser_qr_DocumentCompleted;
            webBrowser_qr.Navigating += new WebBrowserNavigatingEventHandler(webBrowser_qr_Navigating);
        }
        private void webBrowser_qr_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
        {
            // Every later navigation is cancelled, and its target URL is passed to WeChatLogin, so
            // the redirect carrying the authorization code never loads in the page.
            e.Cancel = true; //取消转向事件
            WeChatLogin(e.Url);
        }
        private void timer_loadingQr_Tick(object sender, EventArgs e)
        {

        }
        #endregion

        #region 接口操作
        /// <summary>
        /// 控件初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ergs"></param>
        private void FormInit_Func(object sender, EventArgs ergs)
        {
            //当前Form事件
            threadevent = new LoginThreadEvent(this);
            //绑定基类事件
            SendHandlerLogin.eventSend += ReceiveParam;

            //全局控件鼠标移动事件
            skinPicbox_close.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
            // The close picture box takes its hover effects from the shared LoginUIEventHandler.
            skinPicbox_close.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;

            //窗体关闭事件
            this.FormClosed += Login_FormClosed;
            // The FormClosed handler releases the Chromium view and exits the application.
            this.FormClosing += Login_FormClosing;

            //界面控件初始化，自动登陆
            username = FileTools.ReadSysSetIniString("LoginId");
            // The password is decrypted only when the stored value is non-blank; otherwise the
            // field stays null. Both tabs share this single saved username and password.
            parentusername = FileTools.ReadSysSetIniString("PriLoginId");
            isremember = FileTools.ReadSysSetIniString("IsRemember");
            if (!string.IsNullOrWhiteSpace(FileTools.ReadSysSetIniString("PassWord")))
            {
                password = DEncrypt.ParametDecrypt(FileTools.ReadSysSetIniString("PassWord"));
            }
            // A non-blank parent name means the saved login was a sub-account, so the username
            // goes into the sub-account field and the main field is cleared. The TextChanged
            // handlers are attached only after these assignments, so these assignments do not
            // trigger a password refill.
            skinTxt_zName.Text = string.IsNullOrWhiteSpace(parentusername) ? username : string.Empty;
            skinTxt_cName.Text = !string.IsNullOrWhiteSpace(parentusername) ? username : string.Empty;
            skinTxt_pName.Text = parentusername;

            // From here on, editing either name field clears the password and unticks the
            // checkbox, unless the text equals the saved remembered user.
            skinTxt_zName.TextChanged += (s, e) =>
            {
                DisplayZUserInfo();
            };
            skinTxt_cName.TextChanged += (s, e) =>
            {
                DisplayCUserInfo();
            };
            // For a remembered login, the fields are refilled before the tab is selected, and the
            // login is auto-submitted only when the configuration's AppLogin flag is set.
            if (isremember == "1")
            {
                skinPicbox_4_Click(skinPicbox_4, ergs);
                if (string.IsNullOrWhiteSpace(parentusername))
                {
                    DisplayZUserInfo();
                    skinPicbox_1_Click(skinPicbox_1, ergs);
                    if (CfgHelper.GetCfgInfo().AppLogin) btnLogin_z_Click(btnLogin_z, ergs);
                }
                else
                {
                    DisplayCUserInfo();
                    skinPicbox_2_Click(skinPicbox_2, ergs);
                    if (CfgHelper.GetCfgInfo().AppLogin) btnLogin_c_Click(btnLogin_c, ergs);
                }
            }
            else
            {
                string strwxbind = FileTools.ReadSysSetIniString("WxBind");
                // Convert.ToBoolean on a string accepts only "true" or "false" in any letter case;
                // other non-blank text throws. When WxBind is false, the form falls through to the
                // QR panel via skinPicbox_3_Click.
                bool wxbind = !string.IsNullOrWhiteSpace(strwxbind) ? Convert.ToBoolean(strwxbind) : false;
                if (wxbind)
                {
                    // This repeats the panel setup of skinPicbox_3_Click but loads no QR page. It
                    // logs in directly with the stored OpenId and UnionId, using
                    // WxLoginType.compare.
                    if (skinPanel_qr.Tag == null)
                    {
                        skinPanel_qr.Tag = this.AcceptButton == btnLogin_z;
                    }
                    this.AcceptButton = skinBtn_4;

                    this.BackgroundImage = Properties.Resources.login_3;
                    skinPic_qr.Image = Properties.Resources.loading_1;
                    skinPic_qr.BorderStyle = BorderStyle.None;
                    skinPic_qr.BackgroundImage = Properties.Resources.none;
                    skinPic_qr.Visible = true;
                    skinPic_qr.BringToFront();
                    skinPanel_qr.Visible = true;
                    skinPanel_acc.Visible = false;

                    skinBtn_4.Enabled = false;
                    skinPicbox_4.Enabled = false;
                    skinChk_auto.Checked = wxbind;

                    string wxOpenId = FileTools.ReadSysSetIniString("WxOpenId");
                    string wxUnionId = FileTools.ReadSysSetIniString("WxUnionId");
                    User_Param client = new User_Param
                    {
                        IsRemember = "-1",
                        WxScanQr = true,
                        WxBind = wxbind,
                        WxLoginType = WxLoginType.compare,
                        WxOpenId = wxOpenId,
                        WxUnionId = wxUnionId
                    };
                    //启动线程执行内容，完成登陆事件
                    ThreadPool.QueueUserWorkItem(threadevent.Login, client);

                }
                else skinPicbox_3_Click(skinPicbox_3, ergs);
            }
        }

        /// <summary>
        /// 主账号页面显示
        /// </summary>
        private void DisplayZUserInfo()
        {
            // The field is cleared first and refilled only on an exact match with a remembered
            // user. Example: saved LoginId "u1" with IsRemember "1": typing "u1" restores the
            // password, while "u12" leaves it blank.
            skinTxt_zPwd.Text = "";
            this.skinChk_zSavePwd.Checked = false;
            string name = this.skinTxt_zName.Text.Trim();
            if (name == username && isremember == "1")
            {
                this.skinChk_zSavePwd.Checked = true;
                this.skinTxt_zPwd.Text = password;
            }
        }
        /// <summary>
        /// 子账号页面显示
        /// </summary>
        private void DisplayCUserInfo()
        {
            // Only the sub-account name is compared with the saved username; the parent account
            // field plays no part.
            skinTxt_cPwd.Text = "";
            this.skinChk_cSavePwd.Checked = false;
            string name = this.skinTxt_cName.Text.Trim();
            if (name == username && isremember == "1")
            {
                this.skinChk_cSavePwd.Checked = true;
                this.skinTxt_cPwd.Text = password;
            }
        }

        /// <summary>
        /// 界面整体关闭
        /// </summary>
        private void FormClose_Func()
        {
            //注销基类事件
            SendHandlerLogin.eventSend -= ReceiveParam;
            // Unsubscribing stops the SendHandlerLogin.eventSend handler list from keeping a
            // reference to this form after it closes.
            this.Close();
        }

        /// <summary>
        /// 提示消息
        /// </summary>
        private void ShowToolTip(Control wincontrol, string msg)
        {
            // Deactivating and hiding first lets the same balloon show again on repeated failures.
            // The offset is one fifth of the width and two thirds of the height, so a 220x18 box
            // puts the balloon at (44,12). The balloon stays for 3000 ms.
            toolTip_msg.Active = false;
            toolTip_msg.Hide(wincontrol);
            toolTip_msg.SetToolTip(wincontrol, msg);
            toolTip_msg.Active = true;
            toolTip_msg.Show(msg, wincontrol, wincontrol.Width / 5, wincontrol.Height * 2 / 3, 3000);
            wincontrol.Focus();
        }

        /// <summary>
        /// 重置扫描
        /// </summary>
        private void RefreshScanQrFunc()
        {
            // Reloading the QR host page brings up a fresh code.
            CreateWebBrowser();
        }

        private void HideScanQrFunc()
        {
            // The panel is only hidden; the view stays loaded inside it.
            skinPanel_chrome.Visible = false;
        }

        private bool ShowRequestCodeQR()
        {
            try
            {
                var qrimgsrc = string.Empty;
                if (webBrowser_qr.Document == null) throw new Exception("未获取到页面信息");
                HtmlElement documentBody = webBrowser_qr.Document.Body;
                var documentBodyHtml = documentBody.OuterHtml;
                // Only the first <img> tag in the body is kept. The second pattern then needs a
                // double-quoted src; with no match, no download happens and the method still
                // returns true.
                MatchCollection imgtagmatches = Regex.Matches(documentBodyHtml, @"<img\b[^<>]*?\bsrc[\s\t\r\n]*=[\s\t\r\n]*[""']?[\s\t\r\n]*(?<imgUrl>[^\s\t\r\n""'<>]*)[^<>]*?/?[\s\t\r\n]*>", RegexOptions.IgnoreCase);
                foreach (Match currentmatch in imgtagmatches)
                {
                    qrimgsrc = currentmatch.Value;
                    break;
                }
                Regex reg = new Regex("<img.*?src=\"(?<src>[^\"]*)\"[^>]*>", RegexOptions.IgnoreCase);
                MatchCollection matches = reg.Matches(qrimgsrc);
                foreach (Match match in matches)
                {
                    // The src is treated as a root-relative path and joined to the page's scheme
                    // and host. The download runs synchronously on the calling thread.
                    WebRequest request = WebRequest.Create(webBrowser_qr.Url.Scheme + "://" + webBrowser_qr.Url.Host + match.Groups["src"].Value);
                    WebResponse response = request.GetResponse();
                    using (Stream myStream = response.GetResponseStream())
                    {
                        skinPic_qr.Image = Properties.Resources.none;
                        skinPic_qr.BorderStyle = BorderStyle.FixedSingle;
                        skinPic_qr.BackgroundImage = Image.FromStream(myStream);
                        myStream.Close();
                        myStream.Dispose();
                    }
                    response.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                MsgBox.Show("初始化二维码异常，" + ex.Message, MsgBoxIcon.Error);
                return false;
            }
        }

        private NameValueCollection GetQueryString(string queryString)
        {
            // Values are URL-decoded, and the encoding is chosen per value by MyUrlDeCode.
            return GetQueryString(queryString, null, true);
        }
        private NameValueCollection GetQueryString(string queryString, Encoding encoding, bool isEncoded)
        {
            // Every "?" is removed, not just the leading one. Keys are matched without regard to
            // letter case.
            queryString = queryString.Replace("?", "");
            NameValueCollection result = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
            if (!string.IsNullOrEmpty(queryString))
            {
                int count = queryString.Length;
                for (int i = 0; i < count; i++)
                {
                    int startIndex = i;
                    int index = -1;
                    // The scan runs to the next '&' and records only the first '=' of the pair, so
                    // later '=' characters stay in the value.
                    while (i < count)
                    {
                        char item = queryString[i];
                        if (item == '=')
                        {
                            if (index < 0)
                            {
                                index = i;
                            }
                        }
                        else if (item == '&')
                        {
                            break;
                        }
                        i++;
                    }
                    string key = null;
                    string value = null;
                    if (index >= 0)
                    {
                        key = queryString.Substring(startIndex, index - startIndex);
                        // Example "code=AB12&state=S": the scan stops at i=9 with index=4, which
                        // gives key "code" and value Substring(5,4) = "AB12". The next pass gives
                        // "state" = "S".
                        value = queryString.Substring(index + 1, (i - index) - 1);
                    }
                    else
                    {
                        // A pair with no '=' becomes a key with a null value.
                        key = queryString.Substring(startIndex, i - startIndex);
                    }
                    if (isEncoded)
                    {
                        result[MyUrlDeCode(key, encoding)] = MyUrlDeCode(value, encoding);
                    }
                    else
                    {
                        result[key] = value;
                    }
                    // A trailing '&' sets the last key to an empty string. For "a=1&", "a" ends up
                    // as "" rather than "1".
                    if (i == count - 1 && queryString[i] == '&')
                    {
                        result[key] = string.Empty;
                    }
                }
            }
            return result;
        }
        private string MyUrlDeCode(string str, Encoding encoding)
        {
            // The upper-cased text is decoded as UTF-8 and re-encoded. If the result equals the
            // original string, UTF-8 is used; otherwise gb2312 is used. The comparison is against
            // the original string, so any lowercase letter selects gb2312; for plain ASCII both
            // encodings give the same text.
            if (encoding == null && str != null)
            {
                Encoding utf8 = Encoding.UTF8;
                //首先用utf-8进行解码                    
                string code = HttpUtility.UrlDecode(str.ToUpper(), utf8);
                //将已经解码的字符再进行编码
                string encode = HttpUtility.UrlEncode(code, utf8).ToUpper();
                if (str == encode)
                    encoding = Encoding.UTF8;
                else
                    encoding = Encoding.GetEncoding("gb2312");
            }
            return HttpUtility.UrlDecode(str, encoding);
        }

        /// <summary>
        /// 数据返回信息处理区
        /// </summary>
        private void ReceiveParam(object sender, object msg)
        {
            // Only enum messages are handled, and the cast assumes the enum is FromEnum. The
            // sender carries the payload and is passed on as a string.
            if (msg.GetType().IsEnum)
            {
                FromEnum message = (FromEnum)msg;
                switch (message)
                {
                    //界面跳转
                    case FromEnum.Show_Next:
                        threadevent.ShowNextFrm(sender.ToString());
                        break;

                    case FromEnum.Show_Err:
                    case FromEnum.Show_ChildErr:
                    case FromEnum.Show_WxScanQrErr:
                        // The error kind and its text are packed as [FromEnum, string], the shape
                        // CloseAnimationShowMessage reads.
                        threadevent.ShowErrFrm(new object[] { message, sender.ToString() });
                        break;

                    case FromEnum.Show_ErrMessageBox:
                        threadevent.Show_ErrMessageBox(sender.ToString());
                        break;
                    //更新
                    case FromEnum.Upgrade_App:
                        threadevent.Upgrade_App(sender.ToString());
                        break;

                    //其他
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 打开动画
        /// </summary>
        /// <param name="btn"></param>
        private void OpenAnimation(Control btn)
        {
            // Disabling the button blocks a second submission while one is running.
            btn.Text = "登录中...";
            btn.Enabled = false;
        }
        /// <summary>
        /// 关闭动画
        /// </summary>
        public void CloseAnimation()
        {
            // Only the button captions are reset; Enabled is left as it is.
            this.btnLogin_z.Text = "登 录";
            this.btnLogin_c.Text = "登 录";
        }
        /// <summary>
        /// 升级提示
        /// </summary>
        /// <param name="url"></param>
        public void Upgrade_App(string url)
        {
            CloseAnimation();

            if (DialogResult.OK == MsgBox.Show("您有新的版本需要升级，确认前往升级！", MsgBoxBtn.OK, MsgBoxIcon.Question))
            {
                try
                {
                    // The upgrade URL is opened with the shell, and the application then exits. If
                    // the launch fails, an error box is shown and the form stays open.
                    Process.Start(url);
                    base.Dispose();
                    this.Close();
                    Application.Exit();
                }
                catch
                {
                    MsgBox.Show("获取新版本错误！", "错误提示", MsgBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// 关闭动画展示
        /// </summary>
        /// <param name="msg"></param>
        public void CloseAnimationShowMessage(object[] msg)
        {
            // msg[0] must be a FromEnum and msg[1] the text to show. Each error kind re-enables
            // its matching login button and reveals that panel's warning label and icon.
            if (msg == null) return;
            switch ((FromEnum)msg[0])
            {
                case FromEnum.Show_Err:
                    this.btnLogin_z.Text = "登 录";
                    this.btnLogin_z.Enabled = true;
                    this.skinLbl_zWaring.Text = msg[1].ToString();
                    this.skinLbl_zWaring.Visible = true;
                    this.skinPicbox_zWaring.Visible = true;
                    break;

                case FromEnum.Show_ChildErr:
                    this.btnLogin_c.Text = "登 录";
                    this.btnLogin_c.Enabled = true;
                    this.skinLbl_cWaring.Text = msg[1].ToString();
                    this.skinLbl_cWaring.Visible = true;
                    this.skinPicbox_cWaring.Visible = true;
                    break;
                case FromEnum.Show_WxScanQrErr:
                    Show_ScanQrErrMsgFunc(msg[1].ToString());
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 进入下一个界面
        /// </summary>
        public void ShowNextFrm()
        {
            // The login form is hidden rather than closed, because its FormClosed handler calls
            // Application.Exit.
            Main mainfrm = new Main();

            try
            {
                if (_viewer != null)
                {
                    CefSharpHelper.SetDispose();
                    _viewer = null;
                }
            }
            catch (Exception)
            {
            }

            this.Hide();//隐藏本窗体
            mainfrm.Show();
        }
        /// <summary>
        /// 扫码信息处理
        /// </summary>
        public void WXRequest_QrUrlFunc(Uri url)
        {
        }

        public void Show_ErrMsgFunc(string msg)
        {
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
        }
        /// <summary>
        /// 扫码信息处理
        /// </summary>
        public void WXRequest_UserInfoFunc(ScanQrLoginResultParam loginObj)
        {
            // The auto checkbox decides both whether the account gets bound and which login type
            // is sent: compare when ticked, none when not.
            if (loginObj == null)
            {
                Show_ScanQrErrMsgFunc("扫码登录参数异常");
            }
            else
            {
                //登陆请求
                User_Param client = new User_Param();
                client.IsRemember = "-1";
                client.WxScanQr = true;
                client.WxBind = skinChk_auto.Checked;
                client.WxLoginType = skinChk_auto.Checked ? WxLoginType.compare : WxLoginType.none;
                client.WxOpenId = loginObj.WxOpenId;
                client.WxUnionId = loginObj.WxUnionId;
                //启动线程执行内容，完成登陆事件
                ThreadPool.QueueUserWorkItem(threadevent.Login, client);
            }
        }
        public void Show_ScanQrErrMsgFunc(string msg)
        {
            // After the message box closes, the QR page is reloaded and the loading overlay is
            // hidden.
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
            RefreshScanQrFunc();
            skinPic_qr.Visible = false;
        }
        #endregion

        private void CreateWebBrowser()
        {
            if (_viewer != null)
            {
                // Nothing is loaded while _viewer is null.
                _viewer.Load(Server.WxqrHostUrl);

                // After a fixed one-second delay, the loading image is hidden and the switch-back
                // controls are re-enabled on the UI thread. The delay is not tied to the page
                // actually finishing its load.
                Task.Factory.StartNew(() =>
                {
                    Thread.Sleep(1000);
                    this.BeginInvoke(new Action(() =>
                    {
                        skinPic_qr.Visible = false;
                        skinBtn_4.Enabled = true;
                        skinPicbox_4.Enabled = true;
                        skinPicbox_4.Focus();
                    }));
                });


                // Clearing the panel first ensures it holds only the current view, including after
                // the view has been rebuilt.
                skinPanel_chrome.Controls.Clear();
                skinPanel_chrome.Controls.Add(_viewer);
                skinPanel_chrome.Visible = true;
            }
        }

        private void WeChatLogin(Uri url)
        {
            // A null Uri only reloads the QR page.
            if (url == null)
            {
                RefreshScanQrFunc();
            }
            else
            {
                string str = url.Query;
                NameValueCollection reqParams = this.GetQueryString(str);
                string code = reqParams["code"];
                string state = reqParams["state"];
                // A redirect with no code parameter is treated as a refused authorization, and the
                // QR page is reloaded.
                if (string.IsNullOrWhiteSpace(code))
                {
                    MsgBox.Show("用户禁止授权，请重新扫描二维码重试！", MsgBoxIcon.Error);
                    RefreshScanQrFunc();
                    return;
                }
                else
                {
                    // The switch-back controls are disabled and the loading overlay is raised
                    // while GetScanQrLoginInfo exchanges the code on a pool thread.
                    skinBtn_4.Enabled = false;
                    skinPicbox_4.Enabled = false;
                    skinPic_qr.Visible = true;
                    skinPic_qr.BringToFront();
                    skinPic_qr.Image = Properties.Resources.loading_1;
                    //获取扫码登录信息
                    ThreadPool.QueueUserWorkItem(threadevent.GetScanQrLoginInfo, code);
                }
            }
        }
    }
}
