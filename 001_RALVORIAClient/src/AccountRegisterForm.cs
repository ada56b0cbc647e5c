/*
 * Runs a three-step account registration dialog with two routes: scanning a WeChat QR code in an
 * embedded Chromium browser, or typing a phone number, password and SMS code. The work runs on
 * thread-pool items queued through RegisterThreadEvent. Results come back through the
 * SendHandlerRegister.eventSend subscription in ReceiveParam, or through the SendCheckVCode
 * callback, and are applied to the UI on the form's thread. Control Tag properties carry the state
 * between steps: expected verification codes, countdown seconds and the WeChat user or request
 * object. FormClose_Func is the single exit path: it stops timers, unsubscribes, disposes the
 * browser and reports success to RegisterSuccessHandler only after RegisterAccountFunc has run.
 */
using CCWin;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.Properties;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Common;
using GalaSoft.MvvmLight.Threading;
using System;
using System.Collections.Specialized;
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
    public partial class AccountRegisterForm : CCSkinMain
    {
        /// <summary>
        /// Created in FormInit_Func during Load, so ReceiveParam and WeChatSkip depend on Load
        /// having run first.
        /// </summary>
        private RegisterThreadEvent threadevent;
        public Action ShowLoginHandler;
        /// <summary>
        /// Invoked from FormClose_Func only when flag is true, with the arguments described on
        /// RegistSucLoginHandler.
        /// </summary>
        public RegistSucLoginHandler RegisterSuccessHandler;
        /// <summary>
        /// Set to true only by RegisterAccountFunc; it tells FormClose_Func whether to report a
        /// successful registration.
        /// </summary>
        private bool flag = false;

        #region CefSharp 相关
        /// <summary>
        /// Created once in the constructor, then reloaded by CreateWebBrowser; FormClose_Func
        /// disposes it and sets it to null, after which CreateWebBrowser does nothing.
        /// </summary>
        CefSharp.WinForms.ChromiumWebBrowser _viewer = null;
        #endregion

        public AccountRegisterForm()
        {
            InitializeComponent();

            #region CefSharp 相关
            //初始化跳转Cefsharp内核声明方法，并创建Cefsharp实例
            _viewer = CefSharpHelper.InitChromeView(Server.WxqrHostUrl, (e) =>
            {
                // The navigation callback can arrive off the UI thread, so WeChatSkip is
                // marshalled onto the form's thread before it touches any controls.
                this.BeginInvoke(new Action(() =>
                {
                    WeChatSkip(e);
                }));
            });
            #endregion

            //限制不允许输入非数字
            skinTxt_CheckCode.SkinTxt.TextChanged += SkinTxt_TextChanged;
            // Both verification-code boxes share the digit-only filter.
            skinTxt_code.SkinTxt.TextChanged += SkinTxt_TextChanged;
        }

        private void SkinTxt_TextChanged(object sender, EventArgs e)
        {
            // Every non-digit run is removed and the caret moves to the end. For example "12a3"
            // becomes "123". Setting Text raises TextChanged again, but the cleaned text no longer
            // matches, so the handler stops after one repeat. The match is tested on the text with
            // trailing whitespace trimmed, so "123 " is left as it is.
            TextBox tb = sender as TextBox;

            Regex filter = new Regex("[^0-9]+");

            if (filter.IsMatch(tb.Text.TrimEnd()))
            {
                tb.Text = filter.Replace(tb.Text, string.Empty);
                //设置SelectionStart和SelectionLength将选定文本范围的起始位置和文本范围中的字符数
                tb.Select(tb.Text.Length, tb.Text.Length);
            }
        }

        #region UI
        private void AccountRegisterForm_Load(object sender, EventArgs e)
        {
            FormInit_Func();
        }
        private void skinBtn_cancel_Click(object sender, EventArgs e)
        {
            FormClose_Func();
        }
        private void skin_skip_Click(object sender, EventArgs e)
        {
            SkipFunc();
        }
        private void skinPic_showpwd_MouseDown(object sender, MouseEventArgs e)
        {
            // While the eye picture is held down, the mask character is '\0'; releasing the mouse
            // restores '*'.
            skinPic_showpwd.Image = Resources.eye;
            skinTxt_pwd.IsPasswordChat = '\0';
        }
        private void skinPic_showpwd_MouseUp(object sender, MouseEventArgs e)
        {
            skinPic_showpwd.Image = Resources.eye_;
            skinTxt_pwd.IsPasswordChat = '*';
        }
        private void skinChk_agr_CheckedChanged(object sender, EventArgs e)
        {
            // Registering is only possible while the agreement box is checked;
            // skinBtn_register_Click also checks it again.
            skinBtn_register.Enabled = skinChk_agr.Checked;
        }
        private void skinLbl_agr_Click(object sender, EventArgs e)
        {
            ServiceTermForm frm = new ServiceTermForm();
            if (frm.ShowDialog() == DialogResult.OK)
                frm.Dispose();
        }
        private void skinTxt_tel_TextChanged(object sender, EventArgs e)
        {
            // Changing the phone number throws away any pending code. Clearing the expected code
            // and setting the countdown to 0 makes skinBtn_register_Click ask for a new code.
            skinTxt_code.Tag = null;
            skinBtn_sendcode.Tag = 0;
            skinBtn_sendcode.Text = "获取验证码";
            skinBtn_sendcode.Enabled = true;
            timer_vcode.Enabled = false;
        }
        private void skinBtn_sendcode_Click(object sender, EventArgs e)
        {
            SendCodeParam param = new SendCodeParam();
            // The code is generated locally and kept in skinTxt_code.Tag as the expected value.
            // The phone box is disabled while sending, so skinTxt_tel_TextChanged cannot clear it
            // mid-send. SendVCode then starts the countdown when the send succeeds.
            param.UserId = FileTools.ReadSysSetIniString("userid");
            param.TelNo = skinTxt_tel.Text.Trim();

            if (!RegexCheck.CheckTelNo(param.TelNo))
            {
                ShowToolTip(skinTxt_tel, "手机号码不正确");
            }
            else
            {
                skinTxt_tel.Enabled = false;

                string vCode = CommonMethod.GenerateNumberCode();
                //临时赋值
                skinTxt_code.Tag = vCode;

                skinBtn_sendcode.Enabled = false;
                skinBtn_sendcode.Text = "正在发送…";

                param.VCode = vCode;

                ThreadPool.QueueUserWorkItem(RegisterThreadEvent.SendValidCode, param);
            }
        }
        private void skinBtn_register_Click(object sender, EventArgs e)
        {
            RegisterUserRequestParam param = new RegisterUserRequestParam();

            // skinPanel_bz2.Tag holds a WxUserRetParam only after WxQrRegisterInitFunc has run. In
            // that case a generated password replaces the typed one, and the confirmation below is
            // given the same value, so it always matches.
            bool isScanQr = skinPanel_bz2.Tag != null;
            WxUserRetParam wxParam = isScanQr ? skinPanel_bz2.Tag as WxUserRetParam : null;


            param.Name = skinTxt_tel.Text.Trim();
            param.Pwd = isScanQr ? "!" + CommonMethod.GenerateCode(6) + "1" : skinTxt_pwd.Text.Trim();
            // The checks run in order and stop at the first failure, each pointing a tooltip at
            // the offending control. The order is password, confirmation, phone, code presence,
            // countdown expiry, code match, then agreement.
            if (string.IsNullOrWhiteSpace(param.Pwd))
            {
                ShowToolTip(skinTxt_pwd, "密码不能为空");
                return;
            }
            else if (!RegexCheck.CheckPwd1(param.Pwd))
            {
                ShowToolTip(skinTxt_pwd, "密码不符合要求");
                return;
            }

            string repwd = isScanQr ? param.Pwd : skinTxt_repwd.Text.Trim();
            if (string.IsNullOrWhiteSpace(repwd))
            {
                ShowToolTip(skinTxt_repwd, "请确认密码");
                return;
            }
            else if (param.Pwd != repwd)
            {
                ShowToolTip(skinTxt_repwd, "两次输入不一致");
                return;
            }

            // Name and UsernameOpenyun both come from the phone box, so both hold the trimmed
            // phone number.
            param.UsernameOpenyun = skinTxt_tel.Text.Trim();
            if (string.IsNullOrWhiteSpace(param.UsernameOpenyun))
            {
                ShowToolTip(skinTxt_tel, "手机不能为空");
                return;
            }
            else if (!RegexCheck.CheckTelNo(param.UsernameOpenyun))
            {
                ShowToolTip(skinTxt_tel, "手机号码不正确");
                return;
            }

            // Tag null means no code was ever requested, or it was cleared by a phone edit or a
            // send error. A countdown of 0 means the 120-tick window from SendVCode has run out.
            if (skinTxt_code.Tag == null)
            {
                ShowToolTip(skinBtn_sendcode, "请获取验证码");
                return;
            }
            else if (Convert.ToInt32(skinBtn_sendcode.Tag ?? 0) <= 0)
            {
                ShowToolTip(skinBtn_sendcode, "验证码过期请重新获取");
                return;
            }

            // The typed code is compared with the expected one without regard to case.
            string temp_vcode = skinTxt_code.Tag.ToString();
            string vcode = skinTxt_code.Text.Trim();
            if (string.IsNullOrWhiteSpace(vcode))
            {
                ShowToolTip(skinTxt_code, "请输入验证码");
                return;
            }
            else if (temp_vcode.ToLower() != vcode.ToLower())
            {
                ShowToolTip(skinTxt_code, "验证码输入错误");
                return;
            }

            if (!skinChk_agr.Checked)
            {
                ShowToolTip(skinLbl_agr, "请先阅读并同意条款");
                return;
            }

            // The button stays disabled until Show_ErrMessage handles Show_RegErr or
            // RegisterAccountFunc replaces the step. Hashing happens here, after the plain
            // password has passed validation.
            skinBtn_register.Enabled = false;
            skinBtn_register.Text = "正在注册…";
            param.Pwd = Md5.EncryptMd5(param.Pwd);
            if (wxParam != null)
            {
                param.WxOpenId = wxParam.openid;
                param.WxUnionId = wxParam.unionid;
                param.WxToken = wxParam.token;
                param.WxInfo = wxParam.nickname;
            }
            ThreadPool.QueueUserWorkItem(RegisterThreadEvent.RegisterAccount, param);
        }
        private void skinLbl_gologin_Click(object sender, EventArgs e)
        {
            FormClose_Func();
        }
        private void timer_vcode_Tick(object sender, EventArgs e)
        {
            // Counts down from the 120 set by SendVCode. For example, a Tag of 2 becomes 1 and
            // shows "1s"; on the next tick 0 is below 1, so the button resets to allow a new
            // request and the timer stops. From then on skinBtn_register_Click treats the code as
            // expired.
            int tag = Convert.ToInt32(skinBtn_sendcode.Tag ?? 0) - 1;
            if (tag < 1)
            {
                tag = 0;
                skinTxt_tel.Enabled = true;
                skinBtn_sendcode.Tag = tag;
                skinBtn_sendcode.Text = "重新获取";
                skinBtn_sendcode.Enabled = true;

                timer_vcode.Enabled = false;
            }
            else
            {
                skinBtn_sendcode.Tag = tag;
                skinBtn_sendcode.Text = string.Format("{0}s", tag);
            }
        }
        private void timer_autologin_Tick(object sender, EventArgs e)
        {
            // RegisterAccountFunc starts this at 3: ticks show "2秒", "1秒", then reach 0, stop the
            // timer and leave through FormClose_Func.
            int tag = Convert.ToInt32(skinLbl_time.Tag ?? 0) - 1;
            if (tag < 1)
            {
                tag = 0;
                skinLbl_time.Tag = tag;
                skinLbl_time.Text = string.Format("{0}秒", tag);

                timer_autologin.Enabled = false;
                FormClose_Func();
            }
            else
            {
                skinLbl_time.Tag = tag;
                skinLbl_time.Text = string.Format("{0}秒", tag);
            }
        }

        #region UI 事件
        private void FormInit_Func()
        {
            // Subscribes to registration results. The FormClosed lambda removes the subscription
            // again, so closing the form by any path detaches ReceiveParam and not only through
            // FormClose_Func.
            threadevent = new RegisterThreadEvent(this);
            SendHandlerRegister.eventSend += ReceiveParam;
            skinPicbox_close.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
            skinPicbox_close.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;
            this.FormClosed += MainUIEventHandler.ShowDialogFormClosed;//跟随主窗体一起关闭
            this.FormClosed += (s, args) => SendHandlerRegister.eventSend -= ReceiveParam;
            skinTxt_tel.SkinTxt.TextChanged += skinTxt_tel_TextChanged;

            skinTxt_pwd.SkinTxt.TextChanged += skinTxt_pwd_TextChanged;

            CreateWebBrowser();

            // A loading picture covers the QR area until the delayed task started in
            // CreateWebBrowser hides it.
            skinPic_qr.Image = Resources.loading_1;
            skinPic_qr.Visible = true;
            skinPic_qr.BringToFront();
        }
        private void FormClose_Func()
        {
            // All three countdowns stop first so no tick fires against a form that is closing.
            timer_vcode.Enabled = false;
            timer_check.Enabled = false;
            timer_autologin.Enabled = false;

            SendHandlerRegister.eventSend -= ReceiveParam;

            {
                try
                {
                    #region CefSharp 相关
                    // Disposal errors are swallowed so that the success report and the close below
                    // still run.
                    if (_viewer != null && !_viewer.IsDisposed)
                    {
                        _viewer.Dispose();
                        _viewer = null;
                    }
                    #endregion
                }
                catch (Exception)
                {
                }
            }

            // skinPanel_bz1.Tag is set by WXRequest_UserInfoFunc in the QR route. An empty phone
            // box is taken to mean that route. Then param1/param2 are openid/unionid, or empty
            // when no user was stored. Otherwise they are the phone number and the trimmed plain
            // password.
            var localuser = skinPanel_bz1.Tag as WxUserRetParam;

            string userName = skinTxt_tel.Text.Trim();
            string password = skinTxt_pwd.Text.Trim();

            bool isWxRegister = string.IsNullOrWhiteSpace(userName);

            string param1 = isWxRegister ? (localuser != null ? localuser.openid : string.Empty) : userName;
            string param2 = isWxRegister ? (localuser != null ? localuser.unionid : string.Empty) : password;

            if (RegisterSuccessHandler != null && flag)
                RegisterSuccessHandler(isWxRegister, param1, param2);

            if (ShowLoginHandler != null)
                ShowLoginHandler();


            // Close raises FormClosed, which runs the handlers attached in FormInit_Func.
            this.Close();
        }
        private void ShowToolTip(Control wincontrol, string msg)
        {
            // Deactivating and hiding first lets the same control show a new message at once. The
            // tip appears for 3000 ms, offset into the control by a fifth of its width and two
            // thirds of its height; a 200×30 control gets an offset of (40, 20).
            toolTip_msg.Active = false;
            toolTip_msg.Hide(wincontrol);
            toolTip_msg.SetToolTip(wincontrol, msg);
            toolTip_msg.Active = true;
            toolTip_msg.Show(msg, wincontrol, wincontrol.Width / 5, wincontrol.Height * 2 / 3, 3000);
            wincontrol.Focus();
        }

        public void RefreshQrFunc()
        {
            #region CefSharp 相关
            CreateWebBrowser();
            #endregion
        }
        private void HideScanQrFunc()
        {
        }
        private bool ShowRequestCodeQR()
        {
            #region CefSharp 相关
            try
            {
                #region 二维码图片
                string imgTag = string.Empty;
                HtmlElement top = null;
                string htmlString = top.OuterHtml;

                MatchCollection mc = Regex.Matches(htmlString, @"<img\b[^<>]*?\bsrc[\s\t\r\n]*=[\s\t\r\n]*[""']?[\s\t\r\n]*(?<imgUrl>[^\s\t\r\n""'<>]*)[^<>]*?/?[\s\t\r\n]*>", RegexOptions.IgnoreCase);
                foreach (Match mm in mc)
                {
                    imgTag = mm.Value;
                    break;
                }

                Regex RegImg = new Regex("<img.*?src=\"(?<src>[^\"]*)\"[^>]*>", RegexOptions.IgnoreCase);

                MatchCollection matches = RegImg.Matches(imgTag);
                foreach (Match match in matches)
                {
                    WebRequest wRquest = null;
                    WebResponse wResponse = wRquest.GetResponse();

                    using (Stream objStream = wResponse.GetResponseStream())
                    {
                        skinPic_qr.Image = Resources.none;
                        skinPic_qr.BorderStyle = BorderStyle.FixedSingle;
                        skinPic_qr.BackgroundImage = System.Drawing.Image.FromStream(objStream);
                        objStream.Close();
                        objStream.Dispose();
                    }
                    wResponse.Close();
                }
                #endregion

                return true;
            }
            catch (Exception ex)
            {
                MsgBox.Show("初始化二维码异常，" + ex.Message + "！", MsgBoxIcon.Error);
                return false;
            }
            #endregion
        }
        private NameValueCollection GetQueryString(string queryString)
        {
            return GetQueryString(queryString, null, true);
        }
        private NameValueCollection GetQueryString(string queryString, Encoding encoding, bool isEncoded)
        {
            // Every '?' is removed, then pairs are split at '&' and at the first '=' in each pair.
            // Keys are case-insensitive and a later duplicate overwrites an earlier one. For
            // example, "a=1&b=2" gives a="1" and b="2", while a segment without '=', such as "x",
            // gives key "x" with a null value.
            queryString = queryString.Replace("?", "");
            NameValueCollection result = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
            if (!string.IsNullOrEmpty(queryString))
            {
                int count = queryString.Length;
                for (int i = 0; i < count; i++)
                {
                    int startIndex = i;  // 当前字符
                    int index = -1;   // "="
                    while (i < count)
                    {
                        char item = queryString[i];
                        if (item == '=')
                        {
                            if (index < 0)
                                index = i;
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
                        value = queryString.Substring(index + 1, i - index - 1);
                    }
                    else
                        key = queryString.Substring(startIndex, i - startIndex);
                    if (isEncoded)
                        result[MyUrlDeCode(key, encoding)] = MyUrlDeCode(value, encoding);
                    else
                        result[key] = value;
                    if (i == count - 1 && queryString[i] == '&')
                        result[key] = string.Empty;
                }
            }
            return result;
        }
        private string MyUrlDeCode(string str, Encoding encoding)
        {
            // Null stays null, so keys without a value keep a null value.
            if (str == null)
                return null;
            // With no encoding given, the input is decoded as UTF-8 and re-encoded, both in upper
            // case. If this matches the input exactly, UTF-8 is used, otherwise gb2312. For
            // example, "ABC" decodes and re-encodes to "ABC", so UTF-8 is chosen.
            if (encoding == null)
            {
                Encoding utf8 = Encoding.UTF8;
                //首先用utf-8进行解码
                string code = HttpUtility.UrlDecode(str.ToUpper(), utf8);
                //将已经解码的字符再次进行编码
                string encode = HttpUtility.UrlEncode(code, utf8).ToUpper();
                if (str == encode)
                    encoding = Encoding.UTF8;
                else
                    encoding = Encoding.GetEncoding("gb2312");
            }
            return HttpUtility.UrlDecode(str, encoding);
        }
        private void SkipFunc()
        {
            // Moves from the QR step to the manual form and makes Enter trigger the register
            // button.
            this.AcceptButton = skinBtn_register;
            HideScanQrFunc();

            skinLbl_bz1.Visible = false;
            skinLbl_bz1_.Visible = true;

            skinPanel_bz1.Visible = false;
            skinPanel_bz2.Visible = true;
        }
        private void WxQrRegisterInitFunc(WxUserRetParam userObj)
        {
            // Stores the WeChat user that skinBtn_register_Click uses to pick the QR branch. It
            // then hides the password rows and moves the remaining rows up to close the gap. The
            // shifts are relative to the current positions, so each call moves the rows up again.
            skinPanel_bz2.Tag = userObj;
            skinTxt_tel.Text = userObj.nickname;

            skinPanel1.Visible = false;

            skinLbl_pwd.Visible = false;
            skinLbl_pwd_.Visible = false;
            skinTxt_pwd.Visible = false;

            skinLbl_repwd.Visible = false;
            skinLbl_repwd_.Visible = false;
            skinTxt_repwd.Visible = false;

            skinLbl_tel.Location = new Point(skinLbl_tel.Location.X, skinLbl_tel.Location.Y - 124);
            skinLbl_tel_.Location = new Point(skinLbl_tel_.Location.X, skinLbl_tel_.Location.Y - 124);
            skinTxt_tel.Location = new Point(skinTxt_tel.Location.X, skinTxt_tel.Location.Y - 124);

            skinLbl_code.Location = new Point(skinLbl_code.Location.X, skinLbl_code.Location.Y - 109);
            skinLbl_code_.Location = new Point(skinLbl_code_.Location.X, skinLbl_code_.Location.Y - 109);
            skinTxt_code.Location = new Point(skinTxt_code.Location.X, skinTxt_code.Location.Y - 109);
            skinBtn_sendcode.Location = new Point(skinBtn_sendcode.Location.X, skinBtn_sendcode.Location.Y - 109);

            skinLbl_agr.Location = new Point(skinLbl_agr.Location.X, skinLbl_agr.Location.Y - 104);
            skinChk_agr.Location = new Point(skinChk_agr.Location.X, skinChk_agr.Location.Y - 104);
            skinBtn_register.Location = new Point(skinBtn_register.Location.X, skinBtn_register.Location.Y - 99);
        }
        #endregion
        #endregion

        /// <summary>
        /// Only enum messages are handled. The enum value picks the action and sender carries its
        /// payload: the registration result, a send-success flag, or the error text.
        /// </summary>
        private void ReceiveParam(object sender, object msg)
        {
            if (msg.GetType().IsEnum)
            {
                RegisterFromEnum status = (RegisterFromEnum)msg;
                switch (status)
                {
                    case RegisterFromEnum.Register_Account:
                        threadevent.RegisterAccountCallback(sender);
                        break;
                    case RegisterFromEnum.Send_VCode:
                        threadevent.SendVCode(Convert.ToBoolean(sender));
                        break;
                    case RegisterFromEnum.Show_RegErr:
                    case RegisterFromEnum.Show_QrRegErr:
                    case RegisterFromEnum.Show_VCodeErr:
                    case RegisterFromEnum.Get_QrCodeErr:
                    case RegisterFromEnum.Get_WxUserInfoErr:
                        threadevent.Show_Err(new object[] { status, sender.ToString() });
                        break;
                }
            }
        }

        /// <summary>
        /// The end state disables the first-step controls and shows only the completion panel (step
        /// 3) with steps 2 and 3 marked in coral. It stops the code timers and starts a three-tick
        /// auto-close. Setting flag here is what lets FormClose_Func report success.
        /// </summary>
        public void RegisterAccountFunc(object flag)
        {
            //先将所有操作按钮激活，需要的操作自己进行关闭操作
            skinLbl_skip.Enabled = true;//扫码注册
            skinChk_qr_agr.Enabled = true;
            skinChk_agr.Enabled = true;
            skinBtn_register.Enabled = true;
            skinBtn_register.Text = "注 册";

            skinLine_bz2.LineColor = Color.Coral;
            skinPicbox_bz2.Image = Resources._2;
            skinLbl_bz2.ForeColor = Color.Coral;

            skinLine_bz3.LineColor = Color.Coral;


            skinLbl_skip.Enabled = false;
            skinChk_qr_agr.Enabled = false;
            skinChk_agr.Enabled = false;
            skinBtn_register.Enabled = false;

            skinPanel_bz1.Visible = false;
            skinPanel_bz1_2.Visible = false;
            skinPanel_bz2.Visible = false;
            skinPanel_bz3.Visible = true;

            timer_vcode.Enabled = false;
            timer_check.Enabled = false;

            skinLbl_time.Tag = 3;
            timer_autologin.Enabled = true;

            this.flag = true;
        }
        /// <summary>
        /// On success the phone box is re-enabled, so editing it afterwards cancels the code
        /// through skinTxt_tel_TextChanged. On failure, setting the countdown to 0 makes
        /// skinBtn_register_Click report the code as expired even though skinTxt_code.Tag still
        /// holds it.
        /// </summary>
        public void SendVCode(bool flag)
        {
            if (!flag)
            {
                skinBtn_sendcode.Tag = 0;
                skinBtn_sendcode.Text = "重新获取";
                skinBtn_sendcode.Enabled = true;
                MsgBox.Show("发送验证码不成功，请重试！", "错误提示", MsgBoxIcon.Error);
            }
            else
            {
                skinBtn_sendcode.Tag = 120;
                skinBtn_sendcode.Text = "120s";
                skinBtn_sendcode.Enabled = false;

                timer_vcode.Enabled = true;

                skinTxt_tel.Enabled = true;
            }
        }
        public void Show_ErrMessage(object[] msg)
        {
            // msg[0] must be a RegisterFromEnum, which selects how the UI is reset, and msg[1] is
            // the text that is shown in every case after the reset.
            if (msg == null) return;

            switch ((RegisterFromEnum)msg[0])
            {
                case RegisterFromEnum.Show_RegErr:
                    skinBtn_register.Enabled = true;
                    skinBtn_register.Text = "注 册";
                    break;
                case RegisterFromEnum.Show_VCodeErr:
                    skinTxt_code.Tag = null;
                    skinTxt_tel.Enabled = true;

                    skinBtn_sendcode.Tag = 0;
                    skinBtn_sendcode.Text = "获取验证码";
                    skinBtn_sendcode.Enabled = true;
                    break;
                case RegisterFromEnum.Get_QrCodeErr:
                    skinLbl_skip.Enabled = true;
                    break;

                // Both QR failures return the dialog to a fresh scan: they reload the browser,
                // clear the phone-check step and drop the stored WeChat user, so FormClose_Func no
                // longer has one to report.
                case RegisterFromEnum.Show_QrRegErr:
                case RegisterFromEnum.Get_WxUserInfoErr:
                    skinLbl_skip.Enabled = true;

                    skinChk_qr_agr.Enabled = true;

                    RefreshQrFunc();

                    skinPic_qr.Visible = false;
                    skinPic_qr.Image = Resources.none;

                    //重置验证码界面
                    skinBtn_QrCheckTel.Enabled = true;
                    skinBtn_QrCheckTel.Text = "注册";
                    skinTxt_CheckCode.Text = string.Empty;
                    skinPanel_bz1.Tag = null;
                    skinChk_qr_agr.Enabled = true;
                    break;
            }
            MsgBox.Show(msg[1].ToString(), "错误提示", MsgBoxIcon.Error);
        }
        public void WXRequest_QrUrlFunc(Uri url)
        {
        }
        public void WXRequest_UserInfoFunc(WxUserRetParam userObj)
        {
            // Without agreement, the scan is rejected and the browser reloads for a new QR code.
            if (!skinChk_qr_agr.Checked)
            {
                ShowToolTip(skinLbl_qr_agr, "请先阅读并同意条款");
                skinLbl_skip.Enabled = true;//扫码注册
                skinChk_qr_agr.Enabled = true;
                RefreshQrFunc();
                skinPic_qr.Visible = false;
                skinPic_qr.Image = Resources.none;
                return;
            }

            // Builds a QR registration request whose password is generated and then hashed.
            // UsernameOpenyun stays empty until skinBtn_QrCheckTel_Click fills in the confirmed
            // phone number. The user object is kept for FormClose_Func.
            skinPanel_bz1.Tag = userObj;
            RegisterUserRequestParam param = new RegisterUserRequestParam();
            param.UsernameOpenyun = string.Empty;
            param.Name = userObj.nickname;
            param.Pwd = "!" + CommonMethod.GenerateCode(6) + "1";
            param.WxOpenId = userObj.openid;
            param.WxUnionId = userObj.unionid;
            param.WxToken = userObj.token;
            param.WxInfo = userObj.nickname;
            param.ScanQrRegister = true;
            param.Pwd = Md5.EncryptMd5(param.Pwd);

            WxQrRegisterCheckTelFunc(param);
        }

        #region CefSharp 相关
        private void CreateWebBrowser()
        {
            // Null once FormClose_Func has disposed the viewer, so a late refresh does nothing.
            if (_viewer == null)
            {
                return;
            }

            _viewer.Load(Server.WxqrHostUrl);

            // About one second after loading starts, the loading picture is hidden and the skip
            // label re-enabled on the UI thread, whether or not the page has finished.
            Task.Factory.StartNew(() =>
            {
                Thread.Sleep(1000);
                this.BeginInvoke(new Action(() =>
                {
                    skinLbl_skip.Enabled = true;
                    skinPic_qr.Visible = false;
                    skinBtn_close.Focus();
                }));
            });

            // Clearing the panel before adding the viewer keeps exactly one copy of it inside the
            // panel.
            skinPanel_qr.Controls.Clear();
            skinPanel_qr.Controls.Add(_viewer);
            skinPanel_qr.Visible = true;
        }
        private void WeChatSkip(Uri url)
        {
            if (!skinChk_qr_agr.Checked)
            {
                ShowToolTip(skinLbl_qr_agr, "请先阅读并同意条款");
                RefreshQrFunc();
                return;
            }

            // The redirect carries the authorization in its query string; an empty code is taken
            // as the user refusing authorization, and the browser reloads.
            string urlstr = url.Query;

            #region 从Url中获取Code / State
            NameValueCollection nvc = GetQueryString(urlstr);

            string code = nvc["code"];
            string state = nvc["state"];
            #endregion

            #region 判断Code是否为空(用户禁止授权拦截)
            if (string.IsNullOrWhiteSpace(code))
            {
                MsgBox.Show("用户禁止授权，请重新扫描二维码重试！", MsgBoxIcon.Error);

                RefreshQrFunc();
                return;
            }
            #endregion

            #region 菊花旋转
            // The skip label and the agreement box stay disabled until an error path in
            // Show_ErrMessage or a later step changes them.
            skinLbl_skip.Enabled = false;
            skinChk_qr_agr.Enabled = false;
            skinPic_qr.Image = Resources.loading_1;
            skinPic_qr.Visible = true;
            skinPic_qr.BringToFront();
            #endregion

            #region 获取用户信息//用回调的Code去换AccessToken //用上一步得到的AccessToken和OpenID调用
            // The code is exchanged on a pool thread; the user information is expected to come
            // back through WXRequest_UserInfoFunc or a Get_WxUserInfoErr message.
            ThreadPool.QueueUserWorkItem(threadevent.GetWeixinUserInfo_ByCode, code);
            #endregion
        }
        #endregion

        private void skinTxt_pwd_Enter(object sender, EventArgs e)
        {
            skinPanel2.Visible = true;
            // Runs the check immediately, so the hint panel reflects the current text when focus
            // arrives.
            skinTxt_pwd_TextChanged(skinTxt_pwd, new EventArgs());
        }

        private void skinTxt_pwd_Leave(object sender, EventArgs e)
        {
            skinPanel2.Visible = false;
        }

        private void skinTxt_pwd_TextChanged(object sender, EventArgs e)
        {
            // Two indicators are updated: one for the RegexCheck.CheckPwd1 rule and one for
            // whether anything is typed. The hint panel hides only when both pass.
            bool isPwdSetSuccess = false;
            bool isHasWordSuccess = false;

            string pwd = skinTxt_pwd.Text.Trim();

            //匹配密码规则
            if (RegexCheck.CheckPwd1(pwd))
            {
                skinPictureBox1.Image = Resources._true;
                isPwdSetSuccess = true;
            }
            else
            {
                skinPictureBox1.Image = Resources._false;
                isPwdSetSuccess = false;
            }

            //匹配输入字符是否存在
            if (pwd.Length > 0)
            {
                skinPictureBox2.Image = Resources._true;
                isHasWordSuccess = true;
            }
            else
            {
                skinPictureBox2.Image = Resources._false;
                isHasWordSuccess = false;
            }

            if (isPwdSetSuccess && isHasWordSuccess)
            {
                skinPanel2.Visible = false;
            }
            else
            {
                skinPanel2.Visible = true;
            }
        }

        private void WxQrRegisterCheckTelFunc(RegisterUserRequestParam param)
        {
            // The half-built request is kept in skinPanel_bz1_2.Tag for skinBtn_QrCheckTel_Click,
            // and Enter now triggers that button.
            this.AcceptButton = skinBtn_QrCheckTel;

            skinPanel_bz1.Visible = false;

            skinPanel_bz1_2.Visible = true;
            skinPanel_bz1_2.Tag = param;
        }

        private void skinBtn_CheckCode_Click(object sender, EventArgs e)
        {
            string tel = skinTxt_CheckTel.Text.Trim();

            if (!RegexCheck.CheckTelNo(tel))
            {
                ShowToolTip(skinTxt_CheckTel, "手机号码不正确");
                return;
            }

            skinTxt_CheckTel.Enabled = false;

            skinBtn_CheckCode.Enabled = false;
            skinBtn_CheckCode.Text = "正在发送…";

            // Unlike the manual route, the code is not generated here; SendCheckVCode receives the
            // expected code as msg.
            RegisterThreadEvent.SendValidCode_(tel, SendCheckVCode);
        }

        public void SendCheckVCode(bool flag, string msg)
        {
            // Called on a worker thread: back to the form's thread as the other callbacks do.
            this.BeginInvoke(new Action(() =>
            {
                if (!flag)
                {
                    skinBtn_CheckCode.Tag = 0;
                    skinBtn_CheckCode.Text = "重新获取";
                    skinBtn_CheckCode.Enabled = true;

                    MsgBox.Show("发送验证码不成功，请重试！", "错误提示", MsgBoxIcon.Error);
                }
                else
                {
                    skinBtn_CheckCode.Tag = 120;
                    skinBtn_CheckCode.Text = "120s";
                    skinBtn_CheckCode.Enabled = false;

                    // The code returned by the send becomes the expected value checked in
                    // skinBtn_QrCheckTel_Click.
                    skinTxt_CheckCode.Tag = msg;

                    timer_check.Enabled = true;
                }
            }));
        }

        private void timer_check_Tick(object sender, EventArgs e)
        {
            // Same countdown as timer_vcode_Tick, applied to the phone-check step: at 0 the button
            // offers a new code and skinBtn_QrCheckTel_Click treats the code as expired.
            int tag = Convert.ToInt32(skinBtn_CheckCode.Tag ?? 0) - 1;
            if (tag < 1)
            {
                tag = 0;

                skinTxt_CheckTel.Enabled = true;

                skinBtn_CheckCode.Tag = tag;
                skinBtn_CheckCode.Text = "重新获取";
                skinBtn_CheckCode.Enabled = true;

                timer_check.Enabled = false;
            }
            else
            {
                skinBtn_CheckCode.Tag = tag;
                skinBtn_CheckCode.Text = string.Format("{0}s", tag);
            }

        }

        private void skinBtn_QrCheckTel_Click(object sender, EventArgs e)
        {
            // Null if the WeChat step never stored a request. The phone number is written into the
            // stored object, so a retry after a failed check reuses the same request with the
            // newest phone number.
            RegisterUserRequestParam param = skinPanel_bz1_2.Tag as RegisterUserRequestParam;
            if (param == null)
            {
                ShowToolTip(skinBtn_QrCheckTel, "获取微信信息异常，请重新扫码注册！");
                return;
            }


            param.UsernameOpenyun = skinTxt_CheckTel.Text.Trim();
            if (string.IsNullOrWhiteSpace(param.UsernameOpenyun))
            {
                ShowToolTip(skinTxt_CheckTel, "手机不能为空");
                return;
            }
            else if (!RegexCheck.CheckTelNo(param.UsernameOpenyun))
            {
                ShowToolTip(skinTxt_CheckTel, "手机号码不正确");
                return;
            }

            if (skinTxt_CheckCode.Tag == null)
            {
                ShowToolTip(skinBtn_CheckCode, "请获取验证码");
                return;
            }
            else if (Convert.ToInt32(skinBtn_CheckCode.Tag ?? 0) <= 0)
            {
                ShowToolTip(skinBtn_CheckCode, "验证码过期请重新获取");
                return;
            }

            // Same rules as the manual route: the code must exist, must be within its countdown
            // and must match without regard to case.
            string temp_vcode = skinTxt_CheckCode.Tag.ToString();
            string vcode = skinTxt_CheckCode.Text.Trim();
            if (string.IsNullOrWhiteSpace(vcode))
            {
                ShowToolTip(skinTxt_CheckCode, "请输入验证码");
                return;
            }
            else if (temp_vcode.ToLower() != vcode.ToLower())
            {
                ShowToolTip(skinTxt_CheckCode, "验证码输入错误");
                return;
            }

            skinBtn_QrCheckTel.Enabled = false;
            skinBtn_QrCheckTel.Text = "正在注册…";

            ThreadPool.QueueUserWorkItem(RegisterThreadEvent.WechatRegisterAccount, param);
        }

        /// <summary>
        /// isWechat is true for the QR route; param1 and param2 are then openid and unionid,
        /// otherwise the phone number and plain password, as built in FormClose_Func.
        /// </summary>
        public delegate void RegistSucLoginHandler(bool isWechat, string param1, string param2);
    }
}
