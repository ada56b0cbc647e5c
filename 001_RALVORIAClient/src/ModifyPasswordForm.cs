/*
 * Lets a signed-in account change its password, using the account record passed in through the
 * form's Tag. While the user types, the focus, leave and text-changed handlers show or hide hint
 * panels and rule icons. On commit, the old password, both new-password rules and the confirmation
 * are checked in that order. A request is then built and sent on a background task through
 * ModifyPwdThreadEvent, whose success or error callback marshals back to the UI thread. On
 * confirmed success, the app is exited through ExitAppFunc.
 */
using CCWin;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Model;
using RALVORIA.Client.Properties;
using RALVORIA.Client.Tools;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Common;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 修改密码窗口
    /// </summary>
    public partial class ModifyPasswordForm : CCSkinMain
    {
        //退出登录
        public Helper.ExitAppHandler ExitAppFunc;

        #region 变量

        //线程事件
        private ModifyPwdThreadEvent threadevent = null;
        //用戶信息
        private AccResultParam param = null;
        //验证结果
        private bool isRight = false;

        #endregion

        #region 构造函数

        public ModifyPasswordForm()
        {
            InitializeComponent();

            // Created once here and reused by every commit to send the update request.
            threadevent = new ModifyPwdThreadEvent();
        }

        #endregion

        #region 界面加载

        private void ModifyPasswordForm_Load(object sender, EventArgs e)
        {
            // InitInfo must run first, because the handlers below and CheckInput all read param,
            // which it loads from Tag.
            InitInfo();
            skinPictureBox8.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
            skinPictureBox8.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;
            // Hooks the inner text box of the skin control, so CheckPwd refreshes the rule icons
            // on every keystroke.
            skintxt_newpwd.SkinTxt.TextChanged += new EventHandler(SkinTxt_TextChanged);
        }

        /// <summary>
        /// 初始化信息
        /// </summary>
        private void InitInfo()
        {
            // The caller must set Tag to an AccResultParam before the form loads. If Tag is null,
            // a message is shown but the form stays open with param null.
            param = (AccResultParam)this.Tag;
            if (param == null)
            {
                MsgBox.Show("发生未知错误！");
                return;
            }
            // All three hint panels start hidden; the validation handlers reveal them later.
            skinPal_pwd.Visible = false;
            skinPal_newpwd.Visible = false;
            skinPal_renewpwd.Visible = false;
        }

        #endregion

        #region 事件

        private void skinPictureBox8_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void skinbtn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void skinbtn_commit_Click(object sender, EventArgs e)
        {
            // CheckInput shows nothing itself, because the old-password message was already set by
            // skintxt_pwd_Leave.
            if (!CheckInput())
            { return; }
            // Both rules must pass, or the new-password hint panel is shown and the request is not
            // sent.
            if (!RegexCheck.CheckPwd1(skintxt_newpwd.Text) || !RegexCheck.CheckPwd5(skintxt_newpwd.Text))
            {
                skinPal_newpwd.Visible = true;
                return;
            }
            if (!skintxt_newpwd.Text.Equals(skintxt_re_newpwd.Text))
            {
                skinPal_renewpwd.Visible = true;
                return;
            }
            string parentuserid;
            // ParentUserId from the settings file is used unless it is empty or equals the empty
            // Uuid; in either of those cases the account's own userid is used instead.
            string tpid = FileTools.ReadSysSetIniString("ParentUserId");
            if (!string.IsNullOrEmpty(tpid) && tpid != Uuid.Empty.ToString())
                parentuserid = tpid;
            else
                parentuserid = FileTools.ReadSysSetIniString("userid");
            UserRequestParam _param = new UserRequestParam();
            _param.UserId = param.UserId;
            _param.ChildAccountID = param.Id;
            // Hashed the same way CheckInput hashes the old password, so the stored value and
            // later comparisons stay in one format.
            _param.Password = DEncrypt.EncryptMD5(skintxt_newpwd.Text.Trim());
            _param.ChildUserName = param.UserName;
            _param.Phone = param.Phone;
            _param.IsManager = param.IsManager;
            _param.RoleId = param.AccountRoleId;
            _param.ParentUserId = parentuserid;
            // Runs off the UI thread so the form stays responsive. Both callbacks may therefore
            // arrive on a worker thread.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
              {
                  threadevent.UpdateSubAccount(_param,
                                          new Action<UserRequestParam>(UpdateSubAccountFunc),
                                          new Action<string>(ShowErrMsg));
              });
        }

        internal void UpdateSubAccountFunc(UserRequestParam uparam)
        {
            // Invoke moves the work to the UI thread before any dialog is shown.
            this.Invoke(new Action(() =>
            {
                // The prompt appears only when ViewInfo is 1 and the returned password is not
                // blank. Otherwise nothing is shown and the form stays open.
                if (param != null && param.ViewInfo == 1 && !string.IsNullOrWhiteSpace(uparam.Password))
                {
                    if (DialogResult.OK == MsgBox.Show("修改成功，立即重新登录！", "提示信息", MsgBoxIcon.Success))
                    {
                        if (ExitAppFunc != null)
                            ExitAppFunc();
                    }
                }
            }));
        }

        internal void ShowErrMsg(string msg)
        {
            // Marshals to the UI thread. A blank message is replaced with a generic failure text.
            this.Invoke(new Action(() =>
            {
                if (string.IsNullOrWhiteSpace(msg))
                {
                    msg = "修改失败！";
                }
                MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
            }));
        }

        private bool CheckInput()
        {
            string ps = skintxt_pwd.Text.Trim();
            if (string.IsNullOrWhiteSpace(ps))
            {
                return false;
            }
            // The old password is valid only if the MD5 of the trimmed input equals the hash
            // already stored in param.PassWord.
            if (DEncrypt.EncryptMD5(ps) != param.PassWord)
            {
                return false;
            }
            return true;    //输入检查通过
        }

        private void skintxt_pwd_Enter(object sender, EventArgs e)
        {
            skinPal_pwd.Visible = false;
        }

        private void skintxt_pwd_Leave(object sender, EventArgs e)
        {
            // Runs the same two checks as CheckInput, but also sets the label text and shows the
            // panel, so the user sees why the old password was rejected.
            string ps = skintxt_pwd.Text.Trim();
            if (string.IsNullOrWhiteSpace(ps))
            {
                skinlbl_pwd.Text = "原密码不能为空！";
                skinPal_pwd.Visible = true;
                return;
            }
            if (DEncrypt.EncryptMD5(ps) != param.PassWord)
            {
                skinlbl_pwd.Text = "原密码错误！";
                skinPal_pwd.Visible = true;
                return;
            }
        }

        private void skintxt_newpwd_Enter(object sender, EventArgs e)
        {
            // Shown on focus. CheckPwd may hide it again once both rules pass while typing.
            skinPal_newpwd.Visible = true;
        }

        private void skintxt_newpwd_Leave(object sender, EventArgs e)
        {
            skinPal_newpwd.Visible = false;
        }

        private void skintxt_re_newpwd_Leave(object sender, EventArgs e)
        {
            // This only shows the panel; skintxt_re_newpwd_Enter hides it again.
            if (!skintxt_newpwd.Text.Equals(skintxt_re_newpwd.Text))
            {
                skinPal_renewpwd.Visible = true;
            }
        }

        /// <summary>
        /// 内容发生变化的事件
        /// </summary>
        private void SkinTxt_TextChanged(object sender, EventArgs e)
        {
            CheckPwd();
        }

        private void skintxt_re_newpwd_Enter(object sender, EventArgs e)
        {
            skinPal_renewpwd.Visible = false;
        }

        /// <summary>
        /// 检验密码
        /// </summary>
        private void CheckPwd()
        {
            bool result1, result2;
            // Example: if the trimmed text passes CheckPwd1 but fails CheckPwd5, the first icon
            // becomes _true, the second becomes _false, and the panel stays visible.
            string text = skintxt_newpwd.Text.Trim();
            if (RegexCheck.CheckPwd1(text))
            {
                skinPictureBox1.Image = Resources._true;
                result1 = true;
            }
            else
            {
                skinPictureBox1.Image = Resources._false;
                result1 = false;
            }

            if (RegexCheck.CheckPwd5(text))
            {
                skinPictureBox2.Image = Resources._true;
                result2 = true;
            }
            else
            {
                skinPictureBox2.Image = Resources._false;
                result2 = false;
            }

            // Both results are already computed, so the non-short-circuit & gives the same answer
            // as &&.
            if (result1 & result2)
            {
                skinPal_newpwd.Visible = false;
            }
            else
            {
                skinPal_newpwd.Visible = true;
            }
        }

        private void ModifyPasswordForm_Click(object sender, EventArgs e)
        {
            //点击空白处，失去文本框焦点
            skinbtn_focus.Focus();
        }

        private void skinPic_showpwd_MouseDown(object sender, MouseEventArgs e)
        {
            skinPic_showpwd.Image = Resources.eye;
            // While the mouse button is held, the null character turns off masking for the
            // new-password box only. Releasing restores '*'.
            skintxt_newpwd.IsPasswordChat = '\0';
        }

        private void skinPic_showpwd_MouseUp(object sender, MouseEventArgs e)
        {
            skinPic_showpwd.Image = Resources.eye_;
            skintxt_newpwd.IsPasswordChat = '*';
        }
        #endregion
    }
}
