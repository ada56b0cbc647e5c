/*
 * Builds an invitation link for opening a sub-account and lets the user copy it. On load it wires
 * hover effects on the close icon and the shared closed handler. It then picks the target account
 * from the settings file, fills userAccount, and asks AccountBiz for that account's nickname. On
 * success the nickname goes into Tag and the link is built; on failure the copy button is hidden
 * and an error is shown.
 */
using CCWin;
using System;
using System.Windows.Forms;
using System.Web;

using RALVORIA.Client.Properties;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Common;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Tools;
using RALVORIA.Client.Biz;

namespace RALVORIA.Client
{
    public partial class InviAccountForm : CCSkinMain
    {
        /// <summary>
        /// Set by GetUserAccount before the link is built; stays empty until then.
        /// </summary>
        string userAccount = string.Empty;

        public InviAccountForm()
        {
            InitializeComponent();
        }

        private void InviAccountForm_Load(object sender, EventArgs e)
        {
            FormInit_Func();
        }

        //关闭
        private void skin_close_Click(object sender, EventArgs e)
        {
            FormClose_Func();
        }

        private void skinBtn_copylink_Click(object sender, EventArgs e)
        {
            // Tag holds the nickname stored on a successful lookup, and the button is hidden when
            // the lookup fails.
            Clipboard.SetDataObject(string.Format("Hi，邀请您成为“{0}”企业云盘的子账号，戳链接去开通！ 链接：{1}", this.Tag, skinText_link.Text));
            MsgBox.ShowTip("邀请链接复制成功", MsgBoxIcon.Success);
        }

        #region 初始化窗体、关闭窗体

        //窗体初始化
        private void FormInit_Func()
        {
            //关闭
            this.skinPicBox_close.MouseMove += new MouseEventHandler(LoginUIEventHandler.skinPictureBoxMouseMove);
            this.skinPicBox_close.MouseLeave += new EventHandler(LoginUIEventHandler.skinPictureBoxMouseLeave);

            //弹出框
            this.FormClosed += new FormClosedEventHandler(MainUIEventHandler.ShowDialogFormClosed);

            string parentUser = FileTools.ReadSysSetIniString("ParentUserId");
            // The invitation targets the parent account when one is set; a ParentUserId equal to
            // Uuid.Empty or none means this user is the main account, so its own userid is used.
            string account = (!string.IsNullOrEmpty(parentUser) && parentUser != Uuid.Empty.ToString()) ? parentUser : FileTools.ReadSysSetIniString("userid");

            // Must run before the link is built, which reads userAccount.
            GetUserAccount();

            string message = string.Empty;
            ApiResult<string> result = new AccountBiz().GetParentNickName(account, out message);
            // Only a Result of 1 counts as success; Msg then carries the nickname.
            if (result.Result == 1)
            {
                this.Tag = result.Msg;
                // Each value is encrypted with DEncrypt.Encrypt, then URL-encoded so it survives
                // as a query value.
                skinText_link.Text = Server.OpenHostUrl + "?user=" + HttpUtility.UrlEncode(DEncrypt.Encrypt(userAccount)) + "&id=" + HttpUtility.UrlEncode(DEncrypt.Encrypt(account));
            }
            else
            {
                this.skinBtn_copylink.Visible = false;
                this.skinText_link.Text = string.Empty;

                MsgBox.Show("创建邀请链接异常，请关闭后重试！", "提示信息", MsgBoxIcon.Error);
            }
        }

        private void GetUserAccount()
        {
            string loginUserName = FileTools.ReadSysSetIniString("parentloginusername");
            string UserName = FileTools.ReadSysSetIniString("UserName");
            // A blank or whitespace parentloginusername falls back to UserName.
            userAccount = string.IsNullOrWhiteSpace(loginUserName) ? UserName : loginUserName;
        }

        //关闭窗体
        private void FormClose_Func()
        {
            this.Close();
        }
        #endregion
    }
}
