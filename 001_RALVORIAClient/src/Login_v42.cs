/*
 * Runs the login window. A WPF login control in elementHost_wpf handles account login, and a
 * Chromium view in skinPanel_chrome shows the WeChat QR page. When that page navigates, its
 * callback marshals the URL to the UI thread. WeChatLogin(Uri) takes the code query value,
 * GetLoginInfoByCode_v42 turns it into an OpenId and a UnionId, and WeChatLogin(User_Param) hands
 * them to LoginThreadEvent.Login_v42. On success this form is hidden and Main is shown. The WeChat
 * failure paths shown reload the QR page. skinPic_qr sits at the same place and size as the panel
 * and acts as the loading overlay while requests run.
 */
using CCWin.SkinClass;
using CefSharp;
using CefSharp.WinForms;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.Client.Tools;
using MvvmLight.Messaging;
using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Windows;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    public partial class Login_v42 : CCWin.CCSkinMain
    {
        /// <summary>
        /// These are the Win32 values DragMove uses to start a caption-style window drag.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int IParam);


        /// <summary>
        /// The browser is set to null after CefSharpHelper.SetDispose, and CreateWebBrowser does
        /// nothing while it is null.
        /// </summary>
        CefSharp.WinForms.ChromiumWebBrowser _viewer = null;
        /// <summary>
        /// This is filled by the Login_UC_V42 constructor through its out parameter. It carries the
        /// login type, the account fields and the WeChat bind checkbox that the WeChat paths read.
        /// </summary>
        UI_WPF.VM_Login_UC_V42 _vm = null;

        public Login_v42()
        {
            InitializeComponent();
            this.elementHost_wpf.Child = new UI_WPF.Login_UC_V42(this, out _vm);
            // The navigation callback can run on a non-UI thread, so the URL is passed to
            // WeChatLogin(Uri) through BeginInvoke.
            _viewer = CefSharpHelper.InitChromeView(Server.WxqrHostUrl, (url) =>
            {
                this.BeginInvoke(new Action(() =>
                {
                    WeChatLogin(url);
                }));
            });
        }

        private void Login_Load(object sender, EventArgs e)
        {
            FormInit_Func(sender, e);
        }

        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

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
            catch (Exception) { }
            // The Chromium helper is released before the application exits. Its errors are
            // swallowed so that shutdown still goes ahead.
            base.Dispose();
            this.Close();
            System.Windows.Forms.Application.Exit();
        }

        private void skinBtn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void DragMove()
        {
            ReleaseCapture();
            // 0xF010 + 0x0002 = 0xF012 is the system move command that makes the window follow the
            // mouse.
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        public void ForgetResetPwd(bool flag)
        {
            ResetPwdForm resetPwd = new ResetPwdForm();
            // The flag reaches ResetPwdForm only through its Tag.
            resetPwd.Tag = flag;
            if (resetPwd.ShowDialog() == DialogResult.OK)
            {
                resetPwd.Dispose();
            }
        }
        //注册
        public void RegisterAccount()
        {
            AccountRegisterForm aRegister = new AccountRegisterForm();
            aRegister.RegisterSuccessHandler = new AccountRegisterForm.RegistSucLoginHandler(Register_Completed);
            // When the register dialog asks to show login again, the Chromium view is rebuilt with
            // the same callback, and the panel's visibility follows the current login type.
            aRegister.ShowLoginHandler = new Action(() =>
            {
                _viewer = CefSharpHelper.InitChromeView(Server.WxqrHostUrl, (url) =>
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        WeChatLogin(url);
                    }));
                });
                CreateWebBrowser();
                SetChromeVisibility(_vm.LoginType == LoginTypeEnum.WeChat, _vm.ChkWechatBind);
            });
            if (aRegister.ShowDialog() == DialogResult.OK)
            {
                aRegister.Dispose();
            }
        }

        /// <summary>
        /// When flag is true, CreateWebBrowser also loads the QR page into the panel. When it is
        /// false, only the overlay and the panel are hidden.
        /// </summary>
        public void SetChromeVisibility(bool flag = false, bool wechatBind = false)
        {
            this.skinPic_qr.Visible = flag;
            skinPanel_chrome.Visible = flag;
            if (flag)
            {
                CreateWebBrowser();
            }
        }

        public void WeChatAutoLogin()
        {
            // Both ids come from the system settings ini. If either one is blank, no automatic
            // login happens.
            string wxOpenId = FileTools.ReadSysSetIniString("WxOpenId");
            string wxUnionId = FileTools.ReadSysSetIniString("WxUnionId");

            if (string.IsNullOrWhiteSpace(wxOpenId) || string.IsNullOrWhiteSpace(wxUnionId)) return;
            this.skinPic_qr.Visible = true;
            Task.Factory.StartNew(() =>
            {
                System.Threading.Thread.Sleep(1000);
                this.BeginInvoke(new Action(() =>
                {
                    this.skinPic_qr.Visible = true;
                }));
            });
            this.skinPanel_chrome.Visible = false;
            User_Param userparam = new User_Param();
            // The compare login type with WxBind true marks this as a login from the stored ids
            // rather than from a fresh scan.
            userparam.IsRemember = "-1";
            userparam.WxScanQr = true;
            userparam.WxBind = true;
            userparam.WxLoginType = WxLoginType.compare;
            userparam.WxOpenId = wxOpenId;
            userparam.WxUnionId = wxUnionId;
            WeChatLogin(userparam);
        }

        public void LoginSuccessNextFunc()
        {
            // Switching windows has to happen on the UI thread because LoginThreadEvent may call
            // this from elsewhere. The form is hidden rather than closed because Login_FormClosed
            // ends the application.
            this.BeginInvoke(new Action(() =>
            {
                Main MainUl = new Main();
                try
                {
                    if (_viewer != null)
                    {
                        CefSharpHelper.SetDispose();
                        _viewer = null;
                    }
                }
                catch (Exception) { }
                Hide();
                MainUl.Show();
            }));
        }

        public void SetCloseImg(bool flag)
        {
            // true selects the close_btn_1 image, and false restores the default close_btn.
            this.skinPicbox_close.Image = flag ? Properties.Resources.close_btn_1 : Properties.Resources.close_btn;
        }

        private void FormInit_Func(object sender, EventArgs ergs)
        {
            //绑定关闭按钮MouseMove、MouseLeave效果
            this.skinPicbox_close.MouseMove += new System.Windows.Forms.MouseEventHandler(UIEventHandler.LoginUIEventHandler.skinPictureBoxMouseMove);
            this.skinPicbox_close.MouseLeave += new EventHandler(UIEventHandler.LoginUIEventHandler.skinPictureBoxMouseLeave);
            // These handlers are attached here and not in the designer, so Login_FormClosed runs
            // only after FormInit_Func has run.
            this.FormClosed += Login_FormClosed;
            this.FormClosing += Login_FormClosing;
        }
        #region 注册成功回掉

        /// <summary>
        /// 成功回掉事件
        /// 设值login界面属性：登录类型，用户名和密码
        /// </summary>
        /// <param name="isWechat"></param>
        /// <param name="param1">微信OpenId || 用户名</param>
        /// <param name="param2">微信unionId || 密码</param>
        private void Register_Completed(bool isWechat, string param1, string param2)
        {
            if (isWechat)
            {
                _vm.LoginType = LoginTypeEnum.WeChat;
                // If either id is blank, the login type is still set to WeChat but no login is
                // started.
                if (!string.IsNullOrWhiteSpace(param1) && !string.IsNullOrWhiteSpace(param2))
                {
                    this.skinPic_qr.Visible = true;
                    User_Param userparam = new User_Param();
                    userparam.IsRemember = "-1";
                    userparam.WxScanQr = true;
                    userparam.WxBind = false;
                    // A freshly registered WeChat user logs in with WxBind false and type none,
                    // unlike the compare mode used for stored ids.
                    userparam.WxLoginType = WxLoginType.none;
                    userparam.WxOpenId = param1;
                    userparam.WxUnionId = param2;
                    WeChatLogin(userparam);
                }
            }
            else
            {
                _vm.LoginType = LoginTypeEnum.Account;
                _vm.PUserName = param1;
                _vm.PPassword = param2;
                // The fields are always copied into the view model, but the account login starts
                // only when both are non-blank.
                if (!string.IsNullOrWhiteSpace(param1) && !string.IsNullOrWhiteSpace(param2)) _vm.AccLoginClick();
            }
        }

        #endregion

        #region 微信登录功能

        private void WeChatLogin(User_Param userparam)
        {
            // The login type is taken from the view model at call time, so whatever the UI
            // currently shows wins.
            userparam.LoginType = _vm.LoginType;
            // BeginInvoke lets this method be called from background callbacks such as
            // WeChatLogin_Completed.
            this.BeginInvoke(new Action(() =>
            {
                this.skinPic_qr.Visible = true;
            }));
            LoginThreadEvent.Login_v42(userparam, LoginSuccessNextFunc, WeChatLogin_Failed);
        }

        private void CreateWebBrowser()
        {
            // If the viewer has already been disposed, for example after a successful login, the
            // panel is left untouched.
            if (_viewer == null) return;
            this.skinPic_qr.Visible = true;
            _viewer.Load(Server.WxqrHostUrl);
            //等待微信登录界面完全出现后，关闭加载图
            Task.Factory.StartNew(() =>
            {
                // This is a fixed one-second delay, not a wait on page-load events.
                System.Threading.Thread.Sleep(1000);
                this.BeginInvoke(new Action(() =>
                {
                    this.skinPic_qr.Visible = false;
                }));
            });
            // Clearing the panel first keeps the viewer as its only child when this runs again
            // after a failure.
            this.skinPanel_chrome.Controls.Clear();
            this.skinPanel_chrome.Controls.Add(_viewer);
            this.skinPanel_chrome.Visible = true;
        }

        private void WeChatLogin(Uri url)
        {
            // A null URL is treated as a failed navigation and simply reloads the QR page.
            if (url == null)
            {
                CreateWebBrowser();
                return;
            }
            string queryString = url.Query;
            NameValueCollection col = GetQueryString(queryString);
            // Keys are case-insensitive, so "Code" or "CODE" also match here.
            string code = col["code"];
            string state = col["state"];
            // If there is no code, for example when the user denies authorisation, a message is
            // shown and the page reloads for a new scan.
            if (string.IsNullOrWhiteSpace(code))
            {
                MsgBox.Show("用户禁止授权，请重新扫描二维码重试！", MsgBoxIcon.Error);
                CreateWebBrowser();
                return;
            }
            this.skinPic_qr.Visible = true;
            LoginThreadEvent.GetLoginInfoByCode_v42(code, WeChatLogin_Completed, WeChatLogin_Failed);
        }

        /// <summary>
        /// 根据Code获取信息成功回掉
        /// </summary>
        /// <param name="loginObj"></param>
        private void WeChatLogin_Completed(ScanQrLoginResultParam loginObj)
        {
            // A null result means the code could not be exchanged, so the QR page is loaded again.
            if (loginObj == null)
            {
                CreateWebBrowser();
                return;
            }
            this.BeginInvoke(new Action(() =>
            {
                this.skinPic_qr.Visible = true;
            }));
            User_Param userparam = new User_Param();
            userparam.IsRemember = "-1";
            userparam.WxScanQr = true;
            userparam.WxBind = _vm.ChkWechatBind;
            // With the bind checkbox ticked, the ids are sent with bind enabled and type customer.
            // Otherwise they are sent with type none.
            userparam.WxLoginType = _vm.ChkWechatBind ? WxLoginType.customer : WxLoginType.none;
            userparam.WxOpenId = loginObj.WxOpenId;
            userparam.WxUnionId = loginObj.WxUnionId;
            WeChatLogin(userparam);
        }

        /// <summary>
        /// 微信扫码登录失败
        /// </summary>
        /// <param name="msg"></param>
        private void WeChatLogin_Failed(string msg)
        {
            // Failure callbacks may arrive off the UI thread. CreateWebBrowser shows the overlay,
            // and the next line hides it again at once, leaving only the QR panel visible.
            this.BeginInvoke(new Action(() =>
            {
                MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
                CreateWebBrowser();
                this.skinPic_qr.Visible = false;
                this.skinPanel_chrome.Visible = true;
            }));
        }

        private NameValueCollection GetQueryString(string queryString)
        {
            return GetQueryString(queryString, null, true);
        }

        /// <summary>
        /// The string is split on '&amp;' into pairs, and each pair is cut at its first '='. For
        /// example, "?code=ab&amp;state=x" gives code = "ab" and state = "x". A pair without '='
        /// gets a null value, and for repeated keys the last pair wins.
        /// </summary>
        private NameValueCollection GetQueryString(string queryString, Encoding encoding, bool isEncoded)
        {
            // Every '?' is removed, including any inside values, not just the leading one.
            queryString = queryString.Replace("?", "");
            NameValueCollection result = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
            if (!string.IsNullOrEmpty(queryString))
            {
                int count = queryString.Length;
                for (int i = 0; i < count; i++)
                {
                    int startIndex = i;
                    int index = -1;
                    while (i < count)
                    {
                        char item = queryString[i];
                        if (item == '=')
                        {
                            if (index < 0) index = i;
                        }
                        else if (item == '&')
                        {
                            break;
                        }
                        i++;
                    }
                    string key = null, value = null;
                    if (index >= 0)
                    {
                        key = queryString.Substring(startIndex, index - startIndex);
                        // For "code=ab&", index is 4 and i stops at 7, so the length is 7 - 4 - 1
                        // = 2, which gives "ab".
                        value = queryString.Substring(index + 1, (i - index) - 1);
                    }
                    else key = queryString.Substring(startIndex, i - startIndex);
                    if (isEncoded) result[MyUrlDeCode(key, encoding)] = MyUrlDeCode(value, encoding);
                    else result[key] = value;
                    if ((i == count - 1) && (queryString[i] == '&')) result[key] = string.Empty;
                }
            }
            return result;
        }

        private string MyUrlDeCode(string str, Encoding encoding)
        {
            // A null input, from a pair that has no '=', passes through as null.
            if (str == null) return null;
            // With no encoding given, the method checks whether the string round-trips through a
            // UTF-8 upper-case decode and re-encode. If it does, UTF-8 is used. Otherwise the
            // string is decoded as GB2312.
            if (encoding == null)
            {
                Encoding utf8 = Encoding.UTF8;
                string s = HttpUtility.UrlDecode(str.ToUpper(), utf8);
                string str4 = HttpUtility.UrlEncode(s, utf8).ToUpper();
                if (str == str4) encoding = Encoding.UTF8;
                else encoding = Encoding.GetEncoding("gb2312");
            }
            return HttpUtility.UrlDecode(str, encoding);
        }
        #endregion
    }

}
