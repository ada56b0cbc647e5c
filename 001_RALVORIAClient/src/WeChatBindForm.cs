/*
 * Binds a WeChat account to the given account by QR scan, or removes an existing binding. Load
 * queues fetching of the QR address, and WXRequest_QrUrlFunc shows that page in an embedded
 * Chromium view. The redirect's code value is queued for a user lookup. WXRequest_UserInfoFunc
 * then stores the result in binding and queues the save, and UpdateUser_WeixinInfoFunc copies
 * binding onto the account. The error methods show the message and reload the QR page kept in Tag.
 */
using CCWin;
using CefSharp.WinForms;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.UIEventHandler;
using System;
using System.Threading;
using System.Web;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 绑定微信：扫码后把微信绑定到当前账号；已绑定时可解除绑定（账户信息里“绑定微信”打开）
    /// </summary>
    public partial class WeChatBindForm : CCSkinMain
    {
        private BindWeChatThreadEvent threadevent;
        private ChromiumWebBrowser _viewer = null;
        private AccResultParam account;
        /// <summary>
        /// binding is set by WXRequest_UserInfoFunc and read by UpdateUser_WeixinInfoFunc, so it is
        /// null until the user lookup has succeeded.
        /// </summary>
        private WxInfoRecParam binding;

        /// <summary>
        /// 绑定成功回调（微信昵称）
        /// </summary>
        public Action<string> BindSuccessHandler;
        /// <summary>
        /// 解绑成功回调
        /// </summary>
        public Action RelieveSuccessHandler;

        public WeChatBindForm(AccResultParam account)
        {
            InitializeComponent();
            this.account = account;
        }

        private void WeChatBindForm_Load(object sender, EventArgs e)
        {
            threadevent = new BindWeChatThreadEvent(this);
            this.FormClosed += MainUIEventHandler.ShowDialogFormClosed;
            // The unbind button is shown only when the account already has a WxUnionId.
            skinBtn_relieve.Visible = !string.IsNullOrWhiteSpace(account.WxUnionId);
            ThreadPool.QueueUserWorkItem(threadevent.GetWeixinRequestCodeUrl);
        }

        private void WeChatBindForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The embedded browser is created in code, not by the designer, so it is disposed here
            // with the form.
            if (_viewer != null && !_viewer.IsDisposed)
                _viewer.Dispose();
            _viewer = null;
        }

        private void skinBtn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void skinBtn_relieve_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK != MsgBox.Show("确定解除微信绑定？", "提示信息", MsgBoxBtn.OKCancel, MsgBoxIcon.Question))
                return;
            skinBtn_relieve.Enabled = false;
            // The unbind runs on the thread pool, and both callbacks return to the UI thread with
            // BeginInvoke because they touch controls. On success the account's WeChat fields are
            // cleared so the caller's object matches the store. On failure the button is enabled
            // again.
            ThreadPool.QueueUserWorkItem(o => new AccountInfoThreadEvent().RelieveWechat(account.UserId, () => this.BeginInvoke(new Action(() =>
            {
                account.WxOpenId = account.WxUnionId = account.WxInfo = null;
                if (RelieveSuccessHandler != null) RelieveSuccessHandler();
                MsgBox.Show("已解除微信绑定！", "提示信息", MsgBoxIcon.Success);
                this.Close();
            })), msg => this.BeginInvoke(new Action(() =>
            {
                skinBtn_relieve.Enabled = true;
                MsgBox.Show(string.IsNullOrWhiteSpace(msg) ? "解除微信绑定失败！" : msg, "错误提示", MsgBoxIcon.Error);
            }))));
        }

        /// <summary>
        /// 扫码页面：载入二维码地址，扫码后回调 ?code=
        /// </summary>
        public void WXRequest_QrUrlFunc(Uri url)
        {
            // Each call builds a new view and replaces the panel's contents. The scan callback is
            // marshalled to the UI thread before WeChatScan runs.
            _viewer = CefSharpHelper.InitChromeView(url.ToString(), uri => this.BeginInvoke(new Action(() => WeChatScan(uri))));
            skinPanel_qr.Controls.Clear();
            skinPanel_qr.Controls.Add(_viewer);
            skinLbl_tip.Text = "请使用微信扫描二维码";
            // Tag keeps the QR address so WXRequest_UserInfoErrFunc can reload the page after a
            // failed step.
            this.Tag = url;
        }

        private void WeChatScan(Uri url)
        {
            // A missing or blank code in the redirect query is treated as refused authorisation,
            // and the scan starts again.
            string code = HttpUtility.ParseQueryString(url.Query)["code"];
            if (string.IsNullOrWhiteSpace(code))
            {
                WXRequest_UserInfoErrFunc("用户禁止授权，请重新扫描二维码重试！");
                return;
            }
            skinLbl_tip.Text = "正在绑定…";
            ThreadPool.QueueUserWorkItem(threadevent.GetWeixinUserInfo_ByCode, code);
        }

        public void WXRequest_QrUrlErrFunc(string msg)
        {
            skinLbl_tip.Text = msg;
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
        }

        public void WXRequest_UserInfoFunc(WxUserRetParam obj)
        {
            // AccountId takes the account's ParentAccountId, and WxInfo takes the WeChat nickname.
            binding = new WxInfoRecParam
            {
                UserId = account.UserId,
                AccountId = account.ParentAccountId,
                WxOpenId = obj.openid,
                WxUnionId = obj.unionid,
                WxToken = obj.token,
                WxInfo = obj.nickname
            };
            ThreadPool.QueueUserWorkItem(threadevent.UpdateUserWeixinInfo_ByUserId, binding);
        }

        public void WXRequest_UserInfoErrFunc(string msg)
        {
            MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
            //重新扫码
            if (this.Tag is Uri) WXRequest_QrUrlFunc((Uri)this.Tag);
        }

        public void UpdateUser_WeixinInfoFunc(string wxInfo)
        {
            // The ids come from binding, while the display text is the wxInfo passed in.
            account.WxOpenId = binding.WxOpenId;
            account.WxUnionId = binding.WxUnionId;
            account.WxInfo = wxInfo;
            if (BindSuccessHandler != null) BindSuccessHandler(wxInfo);
            MsgBox.Show("微信绑定成功！", "提示信息", MsgBoxIcon.Success);
            this.Close();
        }

        public void UpdateUser_WeixinInfoErrFunc(string msg)
        {
            // A failed save is handled like a failed scan: the message is shown and a fresh QR
            // page is loaded.
            WXRequest_UserInfoErrFunc(msg);
        }
    }
}
