/*
 * Edits one account whose original data the caller places in the form's Tag as an AccResultParam,
 * in one of two modes: a top-level account (empty or null-Uuid ParentUserId) or a sub-account. On
 * load the form subscribes ReceiveParam to SendHandlerEditAccountManage.eventSend, fills and lays
 * out the fields, and in sub-account mode queues a role-list request on the thread pool. Results
 * come back through that event; ReceiveParam hands each one to a handler on threadevent, and the
 * public methods UpdateSubAccountFunc, ComboxBindingSource and ShowErrMsg apply results to the
 * controls. Submit validates the input, MD5-hashes a changed password and queues an update. SMS
 * codes are generated locally, stored in skinTxt_code.Tag, and accepted only while the countdown
 * in skinBtn_sendcode.Tag is above zero.
 */
using CCWin;
using CCWin.SkinControl;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Model;
using RALVORIA.Client.Properties;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ListItem = System.Web.UI.WebControls.ListItem;

namespace RALVORIA.Client
{
    public partial class EditAccountForm : CCSkinMain
    {
        #region 委托事件
        /// <summary>
        /// 退出应用委托
        /// </summary>
        public delegate void ExitAppHandler();

        /// <summary>
        /// 退出应用委托
        /// </summary>
        public ExitAppHandler ExitAppFunc;
        #endregion

        #region 全局变量
        /// <summary>
        /// 界面显示回调参数
        /// </summary>
        private Action _callback = null;

        /// <summary>
        /// 子账号线程事件类
        /// </summary>
        private EditAccountThreadEvent threadevent;
        #endregion

        #region WinForm控件

        /********* 无边框窗口控件 ***********/
        private SkinPictureBox skinPicBox_close;    //关闭
        private SkinLine skinLine_fg;               //下分割线
        private SkinCheckBox skinChkBox_admin;      //管理员
        private SkinButton skinBtn_cancel;          //取消按钮
        private SkinButton skinBtn_sure;            //确定按钮
        private ToolTip toolTip_msg;                //信息提示

        /********** 会话窗口控件 ***********/
        private GifBox gifBox_loading;          // 进度指示器

        private SkinPanel skinPanel1;
        private SkinLabel skinLbl_name;
        private SkinLabel skinLbl_name_;
        private SkinTextBox skinTxt_name;
        private SkinLabel skinLbl_pwd;
        private SkinLabel skinLbl_pwd_;
        private SkinTextBox skinTxt_pwd;
        private SkinLabel skinLbl_repwd;
        private SkinLabel skinLbl_repwd_;
        private SkinTextBox skinTxt_repwd;
        private SkinLabel skinLbl_tel;
        private SkinLabel skinLbl_tel_;
        private SkinTextBox skinTxt_tel;

        private SkinLabel skinLbl_role;
        private SkinComboBox skinCombo_permit;
        private SkinLabel skinLbl_role_;

        private SkinPictureBox skinPic_showpwd;
        private SkinLabel skinLbl_BindWeChat;
        #region 默认界面下显示
        private SkinPanel skinPanel2;
        private SkinLabel skinLabel1;
        private SkinPictureBox skinPictureBox1;
        private SkinLabel skinLabel2;
        private SkinPictureBox skinPictureBox2;
        private SkinLabel skinLabel3;
        private SkinPictureBox skinPictureBox3;
        private SkinLabel skinLabel4;
        private SkinPictureBox skinPictureBox4;
        private SkinLabel skinLabel5;
        private SkinLabel skinLbl_code;
        private SkinLabel skinLbl_code_;
        private SkinTextBox skinTxt_code;
        private SkinButton skinBtn_sendcode;
        /// <summary>
        /// 验证码倒计时
        /// </summary>
        private System.Windows.Forms.Timer timer_vcode;
        #endregion

        private SkinPanel skinPanel3;
        private SkinPanel skinPanel4;

        private SkinButton skinbtn_focus;
        #endregion

        #region 初始化
        /// <summary>
        /// 构造
        /// </summary>
        public EditAccountForm(Action callback)
        {
            //窗体初始化
            InitializeComponent();
            // Kept so UpdateSubAccountFunc can notify the opener after a confirmed save, just
            // before the form closes.
            this._callback = callback;
        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditAccountForm_Load(object sender, EventArgs e)
        {
            // Runs on Load rather than in the constructor because Init_AccountInfo reads this.Tag,
            // which the caller sets after constructing the form.
            FormInit_Func();
        }
        #endregion

        #region 控件内置事件
        /// <summary>
        /// 关闭触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            // FormClose_Func unsubscribes from eventSend and then closes.
            FormClose_Func();
        }

        #region 密码指眼MouseDown/MouseUp方法
        private void skinPic_showpwd_MouseDown(object sender, MouseEventArgs e)
        {
            // While the mouse button is held, the password is shown in plain text; MouseUp
            // restores the masked state.
            this.skinPic_showpwd.Image = Resources.eye;
            // A null char turns off masking on the skinned text box.
            this.skinTxt_pwd.IsPasswordChat = '\0';
        }

        private void skinPic_showpwd_MouseUp(object sender, MouseEventArgs e)
        {
            this.skinPic_showpwd.Image = Resources.eye_;
            this.skinTxt_pwd.IsPasswordChat = '*';
        }
        #endregion

        #region 决定显示验证手机号
        private void skinChkBox_admin_CheckedChanged(object sender, EventArgs e)
        {
            // These star labels mark the phone and code fields as required, which matches the
            // submit rule that an admin sub-account needs a phone number.
            this.skinLbl_tel_.Visible = this.skinChkBox_admin.Checked;
            this.skinLbl_code_.Visible = this.skinChkBox_admin.Checked;
        }
        #endregion

        #region 提交编辑
        /// <summary>
        /// 编辑子账号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinBtn_sure_Click(object sender, EventArgs e)
        {
            //子账号编辑-入参对象
            UserRequestParam _request = new UserRequestParam();
            // The original record set by the opener; every edit is compared against it, and its
            // UserId and Id identify the account to update.
            AccResultParam _original = (AccResultParam)this.Tag;

            //params===============================
            if (_original == null)
            {
                // Without the original record there is no id to update, so the submit stops here.
                MsgBox.Show("获取账号原始信息异常", "错误提示", MsgBoxIcon.Error);
                return;
            }
            // UserId and ChildAccountID are set for both modes before the branch.
            _request.UserId = _original.UserId;
            _request.ChildAccountID = _original.Id;
            //是否管理账号
            if (string.IsNullOrWhiteSpace(_original.ParentUserId) || _original.ParentUserId == (string)Uuid.Empty)
            {   //父账号

                // Init_AccountInfo puts the stored password into both boxes, so unchanged text
                // equals _original.PassWord and skips the strength rule below.
                _request.Password = this.skinTxt_pwd.Text.Trim();
                //验证==================================
                if (string.IsNullOrWhiteSpace(_request.Password))
                { ShowToolTip(this.skinTxt_pwd, "密码不能为空"); return; }
                // The strength check only applies when the user actually typed a new password.
                if (_original.PassWord != _request.Password && !RegexCheck.CheckPwd1(_request.Password))
                { ShowToolTip(this.skinTxt_pwd, "密码不符合要求"); return; }
                if (string.IsNullOrWhiteSpace(this.skinTxt_repwd.Text.Trim()))
                { ShowToolTip(this.skinTxt_repwd, "请确认密码"); return; }
                // For example, pwd "Abc12345" and repwd "Abc1234" stop here with a tooltip on the
                // confirm box.
                if (_request.Password != this.skinTxt_repwd.Text.Trim())
                { ShowToolTip(this.skinTxt_repwd, "两次输入不一致"); return; }

                // In top-level mode an unchanged password is sent as an empty string, and a
                // changed one as its MD5 hash; UpdateSubAccountFunc then sees an empty Password
                // and skips the re-login prompt.
                _request.Password = _original != null && _original.PassWord == _request.Password ? string.Empty : Md5.EncryptMd5(_request.Password);
                // The phone is mandatory in this mode because Init_AccountInfo shows it in the
                // phone box as the login name.
                _request.Phone = this.skinTxt_tel.Text.Trim();
                if (string.IsNullOrWhiteSpace(_request.Phone))
                { ShowToolTip(this.skinTxt_tel, "手机号码不能为空"); return; }
                else if (!string.IsNullOrWhiteSpace(_request.Phone) && !RegexCheck.CheckTelNo(_request.Phone))
                { ShowToolTip(this.skinTxt_tel, "手机号码不正确"); return; }

                //验证码
                if (string.IsNullOrWhiteSpace(_original.UserName))
                {   //这里号码改变触发
                    // An empty UserName is the case where the phone and code fields are editable;
                    // ValidVCode requires a code that was sent and has not expired.
                    if (!ValidVCode(_request.Phone))//验证码不过
                        return;
                }
                else
                    return;//当前不是管理账号用户，不允许更换手机号

                //调用======================================
                this.skinBtn_sure.Enabled = false;
                // Submit stays disabled and the spinner shown until a success or an error callback
                // updates them.
                this.gifBox_loading.Visible = true;
                this.gifBox_loading.BringToFront();
                // Runs on a pool thread; the result comes back through eventSend into
                // ReceiveParam.
                ThreadPool.QueueUserWorkItem(EditAccountThreadEvent.UpdateAccount, _request);//更新[管理账号]
            }
            else //子账号
            {
                // Sub-account mode: the user name must pass RegexCheck.CheckUserID after trimming.
                _request.ChildUserName = this.skinTxt_name.Text.Trim();
                //验证==================================
                if (string.IsNullOrWhiteSpace(_request.ChildUserName))
                { ShowToolTip(this.skinTxt_name, "用户名不能为空"); return; }
                if (!RegexCheck.CheckUserID(_request.ChildUserName))
                { ShowToolTip(this.skinTxt_name, "用户名不正确"); return; }

                // Same password rules as above: unchanged text skips the strength check, and the
                // two boxes must match.
                _request.Password = this.skinTxt_pwd.Text.Trim();
                //验证==================================
                if (string.IsNullOrWhiteSpace(_request.Password))
                { ShowToolTip(this.skinTxt_pwd, "密码不能为空"); return; }
                if (_original.PassWord != _request.Password && !RegexCheck.CheckPwd1(_request.Password))
                { ShowToolTip(this.skinTxt_pwd, "密码不符合要求"); return; }
                if (string.IsNullOrWhiteSpace(this.skinTxt_repwd.Text.Trim()))
                { ShowToolTip(this.skinTxt_repwd, "请确认密码"); return; }
                if (_request.Password != this.skinTxt_repwd.Text.Trim())
                { ShowToolTip(this.skinTxt_repwd, "两次输入不一致"); return; }

                // In sub-account mode an unchanged password is sent as the original value rather
                // than empty, so UpdateSubAccountFunc compares equal and does not force a
                // re-login.
                _request.Password = _original != null && _original.PassWord == _request.Password ? _request.Password : Md5.EncryptMd5(_request.Password);
                _request.Phone = this.skinTxt_tel.Text.Trim();
                // The checkbox is sent as 1 or 0.
                _request.IsManager = Convert.ToInt32(this.skinChkBox_admin.Checked);
                // The phone is required only for an admin sub-account, but any phone that is
                // entered must be valid.
                if (this.skinChkBox_admin.Checked && string.IsNullOrWhiteSpace(_request.Phone))
                { ShowToolTip(this.skinTxt_tel, "管理员手机不能为空"); return; }
                else if (!string.IsNullOrWhiteSpace(_request.Phone) && !RegexCheck.CheckTelNo(_request.Phone))
                { ShowToolTip(this.skinTxt_tel, "手机号码不正确"); return; }
                // Value "0" is the "请选择部门" placeholder that ComboxBindingSource adds first, so a
                // department has not been picked yet.
                if (this.skinCombo_permit.SelectedItem == null || ((ListItem)this.skinCombo_permit.SelectedItem).Value == "0")
                { ShowToolTip(this.skinCombo_permit, "请选择所属部门"); return; }
                _request.RoleId = ((ListItem)this.skinCombo_permit.SelectedItem).Value;

                //调用======================================
                this.skinBtn_sure.Enabled = false;
                // The spinner is brought to the front so it draws over the panels that were
                // reordered in Init_AccountInfo.
                this.gifBox_loading.Visible = true;
                this.gifBox_loading.BringToFront();
                //获取管理账号id
                string _parentuserid = string.Empty;
                // Uses the stored parent id unless it is empty or equals the null Uuid; in that
                // case the logged-in user's own id is the parent.
                string app_parentuserid = FileTools.ReadSysSetIniString("ParentUserId");//账号用户表ID
                if (!string.IsNullOrEmpty(app_parentuserid) && app_parentuserid != Uuid.Empty.ToString())
                    _parentuserid = app_parentuserid;
                else
                    _parentuserid = FileTools.ReadSysSetIniString("userid");//账号ID
                // The same lookup feeds the role request in Init_AccountInfo, so the role list and
                // the update both use the same parent.
                _request.ParentUserId = _parentuserid;
                // Completion or failure arrives through eventSend as User_EditSuccess or
                // User_EditErrMsg.
                ThreadPool.QueueUserWorkItem(EditAccountThreadEvent.UpdateSubAccount, _request);
            }
        }
        #endregion

        #region 绑定微信
        /// <summary>
        /// 触发绑定微信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void skinLbl_BindWeChat_Click(object sender, EventArgs e)
        {
            // The binding dialog gets the original record to identify the account.
            AccResultParam _original = (AccResultParam)this.Tag;
            if (_original == null)
            {
                MsgBox.Show("获取账号原始信息异常", "错误提示", MsgBoxIcon.Error);
                return;
            }
            // On a successful bind the dialog calls WxBindCloseAppFunc with the WeChat nickname,
            // which updates the label text.
            WeChatBindForm frm = new WeChatBindForm(_original) { BindSuccessHandler = WxBindCloseAppFunc };
            // After an unbind the label goes back to its unbound text.
            frm.RelieveSuccessHandler = () => this.skinLbl_BindWeChat.Text = "绑定微信快速登录";
            frm.ShowDialog();
        }
        #endregion
        #endregion

        #region 业务方法
        /// <summary>
        /// 界面init
        /// </summary>
        private void FormInit_Func()
        {
            //创建线程事件
            this.threadevent = new EditAccountThreadEvent(this);

            //绑定事件
            SendHandlerEditAccountManage.eventSend += ReceiveParam;

            //不规则窗体
            this.skinPicBox_close.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
            // Hover and leave effects for the borderless window's close image.
            this.skinPicBox_close.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;

            //=====窗体关闭 释放资源
            this.FormClosed += MainUIEventHandler.ShowDialogFormClosed;
            // Also unsubscribes when the form closes some other way, so a closed form is not left
            // subscribed to eventSend.
            this.FormClosed += (s, args) => SendHandlerEditAccountManage.eventSend -= ReceiveParam;

            //=====绑定账号列表数据
            //父账户用户，登录账户用户，基本相同，区别在于父账户有登录账号和验证码、当前的登录账户没有管理员
            this.Init_AccountInfo();
        }

        /// <summary>
        /// 关闭方法
        /// </summary>
        private void FormClose_Func()
        {
            //=====删除事件绑定
            SendHandlerEditAccountManage.eventSend -= ReceiveParam;
            // FormClosed still fires after this, running the handlers attached in FormInit_Func.
            this.Close();
        }

        #region 初始化编辑账号信息
        /// <summary>
        /// 初始化编辑账号信息
        /// </summary>
        private void Init_AccountInfo()
        {
            // With no original record the form keeps its designer defaults and loads no roles.
            AccResultParam _original = (AccResultParam)this.Tag;
            if (_original == null) return;

            this.skinTxt_name.Text = _original.UserName;
            this.skinTxt_pwd.Text = _original.PassWord;
            // Attached only after the original password is placed in the box, so loading it does
            // not count as an edit.
            this.skinTxt_pwd.SkinTxt.TextChanged += skinTxt_pwd_TextChanged;
            this.skinTxt_repwd.Text = _original.PassWord;
            this.skinTxt_tel.Text = _original.Phone;


            // A non-zero ViewInfo shows the WeChat link; UpdateSubAccountFunc treats ViewInfo 1 as
            // the logged-in account.
            if (Convert.ToBoolean(_original.ViewInfo))
            {
                this.skinLbl_BindWeChat.Visible = true; //绑定微信
                // For example, a WxInfo whose first 8 bytes in the default encoding are "nickname"
                // is shown as "已绑定微信[nickname…]，点击换绑".
                this.skinLbl_BindWeChat.Text = string.IsNullOrWhiteSpace(_original.WxUnionId) ? "绑定微信快速登录" : "已绑定微信[" + StringTruncat(_original.WxInfo, 4, "…") + "]，点击换绑";
            }

            //是否管理账号
            if (string.IsNullOrWhiteSpace(_original.ParentUserId) || _original.ParentUserId == (string)Uuid.Empty)
            {   //父账号
                // In top-level mode the name box shows NickName and the phone box shows UserName,
                // which is why submit reads the phone from skinTxt_tel.
                this.skinTxt_name.Text = _original.NickName; //原来用户名是昵称
                this.skinTxt_tel.Text = _original.UserName;//原来的手机号作为用户名使用
                this.skinLbl_tel_.Visible = true;//手机号为必须填写
                this.skinLbl_code_.Visible = true;//验证码必须填写
                this.skinTxt_name.Enabled = false; //用户名不可编辑
                this.skinCombo_permit.Enabled = false; //不允许选择部门
                this.skinPanel4.Visible = false;
                this.skinChkBox_admin.Visible = false;

                // A non-empty UserName makes every field read-only and hides both buttons, leaving
                // only the WeChat link usable.
                bool registInfo = !string.IsNullOrWhiteSpace(_original.UserName);
                if (registInfo)
                {   //原用户信息非空==登录账户
                    this.skinTxt_pwd.Enabled = false; //密码不可编辑
                    this.skinTxt_repwd.Enabled = false;
                    this.skinTxt_tel.Enabled = false; //手机号不可编辑
                    this.skinPanel3.Visible = false; //验证码隐藏
                    this.skinBtn_cancel.Visible = false; //取消
                    this.skinBtn_sure.Visible = false; //提交
                }

                // Controls are moved up to fill the space of the hidden rows: 72 px for the
                // read-only layout, 35 px otherwise, and the form shrinks to 260 or 327 px.
                this.skinLbl_BindWeChat.Location = new Point(this.skinLbl_BindWeChat.Location.X, this.skinLbl_BindWeChat.Location.Y - (registInfo ? 72 : 35));
                this.Height = 362 - (registInfo ? 102 : 35);
                // These controls are brought forward so the panels do not cover them after the
                // layout changes.
                this.skinPanel1.BringToFront();
                this.skinBtn_cancel.BringToFront();
                this.skinBtn_sure.BringToFront();
            }
            else
            {   //子账号
                // The role list has not been loaded yet (the request is queued below), so
                // ComboxBindingSource applies this selection again after it adds the items.
                this.skinCombo_permit.SelectedItem = new ListItem(_original.AccountRoleName, _original.AccountRoleId); //角色
                this.skinChkBox_admin.Checked = Convert.ToBoolean(_original.IsManager); //是否管理账号
                // When the sub-account being edited is the logged-in one, it cannot change its own
                // name, department or admin flag.
                if (Convert.ToBoolean(_original.ViewInfo))
                {   //当前子账号为登录账户 不允许修改以下项
                    this.skinTxt_name.Enabled = false; //用户名不可编辑
                    this.skinCombo_permit.Enabled = false; //不允许选择部门
                    this.skinChkBox_admin.Enabled = false; //不允许操作管理员
                }
                this.skinPanel3.Visible = false; //验证码隐藏
                // The hidden verification panel leaves a gap, so panel 4 and the WeChat link move
                // up 35 px and the height is fixed at 327.
                this.skinPanel4.Location = new Point(this.skinPanel4.Location.X, this.skinPanel4.Location.Y - 35);
                this.skinLbl_BindWeChat.Location = new Point(this.skinLbl_BindWeChat.Location.X, this.skinLbl_BindWeChat.Location.Y - 35);
                this.Height = 327;
                this.skinPanel1.BringToFront();
                this.skinChkBox_admin.BringToFront();
                this.skinBtn_cancel.BringToFront();
                this.skinBtn_sure.BringToFront();

                //获取部门
                //获取管理账号id
                string _parentuserid = string.Empty;
                // Same parent-id fallback as in the submit handler, so the roles offered belong to
                // the same parent account as the update.
                string app_parentuserid = FileTools.ReadSysSetIniString("ParentUserId");//账号用户表ID
                if (!string.IsNullOrEmpty(app_parentuserid) && app_parentuserid != Uuid.Empty.ToString())
                    _parentuserid = app_parentuserid;
                else
                    _parentuserid = FileTools.ReadSysSetIniString("userid");//账号ID
                SearchRoleRequestParam _searchparam = new SearchRoleRequestParam
                {
                    ParentUserId = _parentuserid
                };
                // The roles come back as Role_ResultList, or as Role_ErrMsg on failure, through
                // ReceiveParam.
                ThreadPool.QueueUserWorkItem(EditAccountThreadEvent.GetRoleList, _searchparam);
            }
        }
        #endregion

        #region 绑定微信
        /// <summary>
        /// 提示绑定成功
        /// </summary>
        /// <param name="wxnickname"></param>
        private void WxBindCloseAppFunc(string wxnickname)
        {
            // Shows the full nickname, whereas Init_AccountInfo shortens WxInfo with
            // StringTruncat.
            this.skinLbl_BindWeChat.Text = "已绑定微信[" + wxnickname + "]，点击换绑";
        }
        #endregion

        #region 提示信息
        /// <summary>
        /// 提示错误信息
        /// </summary>
        /// <param name="wincontrol"></param>
        /// <param name="msg"></param>
        private void ShowToolTip(Control wincontrol, string msg)
        {
            // Deactivating and hiding first makes a tooltip that is already showing on the same
            // control restart with the new text.
            this.toolTip_msg.Active = false;
            this.toolTip_msg.Hide(wincontrol);
            //设置不同提示信息
            this.toolTip_msg.SetToolTip(wincontrol, msg);
            //激活显示
            this.toolTip_msg.Active = true;
            // Shown for 3000 ms and offset into the control; a 200×30 box gets its tip at (40,
            // 20).
            this.toolTip_msg.Show(msg, wincontrol, wincontrol.Width / 5, wincontrol.Height * 2 / 3, 3000);
            // Focus moves to the field at fault so the user can correct it at once.
            wincontrol.Focus();
        }

        /// <summary>
        /// 字符串截取[ 从开始到指定长度 ]
        /// </summary>
        /// <param name="inputStr">截取的字符串</param>
        /// <param name="maxLength">要截取的长度</param>
        /// <param name="endStr">截取后连接的字符：如...,***等等</param>
        /// <returns>返回指定长度的字符串</returns>
        private string StringTruncat(string inputStr, int maxLength, string endStr)
        {
            // Null and empty input are returned unchanged, so no suffix is added.
            if (string.IsNullOrEmpty(inputStr)) return inputStr; //如果为空，则直接返回 

            // A limit below 1 disables truncation.
            if (maxLength < 1) return inputStr; //如果截取的长度小于1，则直接返回

            // The length is measured in bytes of the system default encoding, with maxLength
            // counting double-byte units: a limit of 4 allows 8 bytes.
            byte[] bytes = System.Text.Encoding.Default.GetBytes(inputStr);
            // For example, with a limit of 4, input of up to 8 bytes is returned whole with no
            // "…".
            if (maxLength * 2 >= bytes.Length) return inputStr; //如果指定的长度大于字符串总长度，则直接返回

            // Starts from maxLength characters and adds one at a time until the prefix reaches
            // maxLength*2 bytes. Since the whole string is longer than that, the loop ends before
            // it runs past the end.
            string newSubStr = inputStr.Substring(0, maxLength);
            int newLength = 0;
            while (System.Text.Encoding.Default.GetBytes(newSubStr).Length < maxLength * 2)
            {
                // With one-byte characters, "abcdefghij" and a limit of 4 grows from "abcd" to
                // "abcdefgh"; with two-byte characters, the first 4 already reach 8 bytes.
                newLength++;
                newSubStr = inputStr.Substring(0, maxLength + newLength); //如果没有超过指定的长度，就一个个地增加长度再截取
            }

            // The suffix is added only when something was cut off.
            return newSubStr + endStr;
        }
        #endregion

        #region 消息管理
        /// <summary>
        /// 接收并处理消息入口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="msg"></param>
        private void ReceiveParam(object sender, Object msg)
        {
            // Payloads arrive in sender and the message kind in msg; a msg that is not an enum is
            // ignored.
            if (msg.GetType().IsEnum)
            {
                // Kinds without a case below are ignored.
                AccountFromEnum _formState = (AccountFromEnum)msg;
                switch (_formState)
                {
                    case AccountFromEnum.User_EditSuccess:
                        // The sender is cast with as, so a payload of another type reaches the
                        // handler as null.
                        threadevent.UpdateSubAccount_Handler(sender as UserRequestParam);
                        break;
                    case AccountFromEnum.Role_ResultList:
                        threadevent.ComboxBindingSource_Handler(sender as List<RoleResultParam>);
                        break;
                    case AccountFromEnum.User_EditErrMsg:
                    case AccountFromEnum.Role_ErrMsg:
                        // Both error kinds are forwarded with the kind first and the text second;
                        // ShowErrMsg reads them in that order.
                        threadevent.ShowErrMsg_Handler(new object[] { _formState, sender.ToString() });
                        break;
                }
            }
        }

        /// <summary>
        /// 修改账户成功回调
        /// </summary>
        /// <param name="param"></param>
        public void UpdateSubAccountFunc(UserRequestParam param)
        {
            //是否当前登录账号密码修改
            AccResultParam _original = (AccResultParam)this.Tag;
            // A re-login is forced only when the logged-in account (ViewInfo 1) gets a non-empty
            // Password that differs from the stored one, which is the case only after the submit
            // handler hashed a newly typed password.
            if (_original != null && _original.ViewInfo == 1 && !string.IsNullOrWhiteSpace(param.Password) && _original.PassWord != param.Password)
            {   //直接退出
                // ExitAppFunc is called only if the message box returns OK.
                if (DialogResult.OK == MsgBox.Show("修改成功，立即重新登录！", "提示信息", MsgBoxIcon.Success))
                {   //退出
                    if (ExitAppFunc != null)
                        ExitAppFunc();
                }
            }
            else
            {
                string tip = "修改成功";
                // An IsDelete of -1 changes only the wording of the success message to "审核成功".
                if (_original.IsDelete == -1)
                    tip = "审核成功";

                if (DialogResult.OK == MsgBox.Show(tip, "提示信息", MsgBoxIcon.Success))
                {
                    // The submit button stays disabled because the form is about to close.
                    this.skinBtn_sure.Enabled = false;
                    this.gifBox_loading.Visible = false;

                    // The opener's callback runs before the form closes.
                    if (_callback != null)
                        _callback();

                    // Closing goes through FormClose_Func, so eventSend is unsubscribed.
                    FormClose_Func();
                }
            }
        }

        /// <summary>
        /// 获取部门回调
        /// </summary>
        /// <param name="rolelist"></param>
        public void ComboxBindingSource(List<RoleResultParam> rolelist)
        {
            // A null list leaves the combo empty, and the submit check at "请选择所属部门" will then
            // always fail.
            if (rolelist == null) return;
            // The placeholder with value "0" is always first, so an unselected combo is easy to
            // detect when submitting.
            this.skinCombo_permit.Items.Add(new ListItem("请选择部门", "0"));
            rolelist.ForEach(p => { this.skinCombo_permit.Items.Add(new ListItem(p.Name, p.Id)); });
            // The placeholder is selected first so the combo still shows it if the original role
            // is not in the list.
            this.skinCombo_permit.SelectedIndex = 0;
            //绑定原始部门信息
            AccResultParam _original = (AccResultParam)this.Tag;
            if (_original == null) return;
            // Selects the account's current role; this works only if an item with the same text
            // and value was added from the role list.
            this.skinCombo_permit.SelectedItem = new ListItem(_original.AccountRoleName, _original.AccountRoleId); //已局部序列角色信息 无该角色信息 不允许修改
        }

        /// <summary>
        /// 错误回调
        /// </summary>
        /// <param name="msg"></param>
        public void ShowErrMsg(object[] msg)
        {
            // msg holds the AccountFromEnum kind at index 0 and the message text at index 1.
            if (msg == null) return;
            switch ((AccountFromEnum)msg[0])
            {
                case AccountFromEnum.User_EditErrMsg:
                    // An edit failure re-enables submit and hides the spinner so the user can try
                    // again.
                    this.skinBtn_sure.Enabled = true;
                    this.gifBox_loading.Visible = false;
                    break;
                case AccountFromEnum.Role_ErrMsg:
                    // Without a role list no department can be chosen, so submit stays disabled.
                    this.skinBtn_sure.Enabled = false;
                    break;
            }
            MsgBox.Show(msg[1].ToString(), "错误提示", MsgBoxIcon.Error);
        }
        #endregion

        #region 密码指示处理
        /// <summary>
        /// The password hint panel shows on focus only once the eye icon is enabled, and
        /// TextChanged enables it on the first edit. The untouched original password, loaded from
        /// the record, is not checked.
        /// </summary>
        private void skinTxt_pwd_Enter(object sender, EventArgs e)
        {
            if (this.skinPic_showpwd.Enabled)
            {
                this.skinPanel2.Visible = true;
                CheckPwd();
            }
        }

        private void skinTxt_pwd_Leave(object sender, EventArgs e)
        {
            // Focus leaving the box hides the hints; clicking the form moves focus away
            // (EditAccountForm_Click).
            this.skinPanel2.Visible = false;
        }

        private void skinTxt_pwd_TextChanged(object sender, EventArgs e)
        {
            // The first edit shows the panel at once, because the box already has focus and Enter
            // will not fire again.
            if (!this.skinPic_showpwd.Enabled)
                this.skinPanel2.Visible = true;
            this.skinPic_showpwd.Enabled = true;
            CheckPwd();
        }

        /// <summary>
        /// Updates two indicators: skinPictureBox2 shows whether the trimmed password is non-empty,
        /// and skinPictureBox1 whether it passes RegexCheck.CheckPwd1.
        /// </summary>
        private void CheckPwd()
        {
            bool validIst = false;
            string pwd = this.skinTxt_pwd.Text.Trim();
            if (!string.IsNullOrEmpty(pwd))
            {
                this.skinPictureBox2.Image = Resources._true;
            }
            else
            {
                this.skinPictureBox2.Image = Resources._false;
            }

            // This uses the same rule the submit handler applies to a changed password.
            if (RegexCheck.CheckPwd1(pwd))
            {
                validIst = true;
                this.skinPictureBox1.Image = Resources._true;
            }
            else
            {
                validIst = false;
                this.skinPictureBox1.Image = Resources._false;

            }
        }
        #endregion

        #region 验证码
        /// <summary>
        /// Any edit to the phone number discards the code already sent and stops the countdown, so
        /// a code cannot be used with a different number.
        /// </summary>
        private void skinTxt_tel_TextChanged(object sender, EventArgs e)
        {
            this.timer_vcode.Enabled = false;
            this.skinTxt_code.Tag = null;
            // skinBtn_sendcode.Tag keeps its last count here; ValidVCode still rejects the code
            // because skinTxt_code.Tag is now null.
            this.skinBtn_sendcode.Enabled = true;
            this.skinBtn_sendcode.Text = "获取验证码";
        }

        private void skinBtn_sendcode_Click(object sender, EventArgs e)
        {
            //短信发送-入参对象
            SendCodeParam _param;

            //参数
            string telno = this.skinTxt_tel.Text.Trim();
            //验证==================================
            if (!RegexCheck.CheckTelNo(telno))
            { ShowToolTip(this.skinTxt_tel, "手机号码不正确"); return; }

            // The original record supplies the UserId sent with the code request.
            AccResultParam _original = (AccResultParam)this.Tag;
            if (_original == null)
            {
                MsgBox.Show("获取账号原始信息异常", "错误提示", MsgBoxIcon.Error);
                return;
            }

            //调用
            _param = new SendCodeParam();
            // The code is generated on the client and the same value goes both into the SMS
            // request and into skinTxt_code.Tag, where ValidVCode compares it.
            string _vcode = CommonMethod.GenerateNumberCode();
            _param.UserId = _original.UserId;
            _param.TelNo = telno;
            _param.VCode = _vcode; //存储当前的验证码到[隐藏]验证码框，方便之后的验证判断
            this.skinTxt_code.Tag = _vcode;
            //提交
            this.skinBtn_sendcode.Enabled = false;
            // The button stays disabled until SendVCodeFunc or SendErrFunc runs.
            this.skinBtn_sendcode.Text = "正在发送…";

            // Sending runs off the UI thread, so both callbacks marshal back with Invoke before
            // touching controls.
            Task.Factory.StartNew(
                () =>
                {
                    threadevent.SendValidCode(_param,
                        new Action<bool>(SendVCodeFunc),
                        new Action<string>(SendErrFunc));
                });
        }

        /// <summary>
        /// 发送成功回调
        /// </summary>
        /// <param name="flag"></param>
        public void SendVCodeFunc(bool flag)
        {
            // Invoke blocks the sending task until the UI thread has applied the result.
            base.Invoke(
                new Action(
                    () =>
                    {
                        // On failure the stored code in skinTxt_code.Tag stays set, but the
                        // countdown was never started, so ValidVCode treats it as expired.
                        if (!flag)
                        {
                            this.skinBtn_sendcode.Enabled = true;
                            this.skinBtn_sendcode.Text = "重新获取";
                            MsgBox.Show("发送验证码不成功，请重试！", "错误提示", MsgBoxIcon.Error);
                        }
                        else
                        {   //倒计时
                            // The countdown starts at 120 in skinBtn_sendcode.Tag, and each timer
                            // tick subtracts 1; the tick length is the timer's Interval.
                            this.skinBtn_sendcode.Tag = 120;
                            this.skinBtn_sendcode.Text = "120s";
                            this.skinBtn_sendcode.Enabled = false;
                            this.timer_vcode.Enabled = true;
                        }
                    }));
        }

        /// <summary>
        /// 发送失败回调
        /// </summary>
        /// <param name="msg"></param>
        public void SendErrFunc(string msg)
        {
            base.Invoke(
                new Action(
                    () =>
                    {
                        // Clearing the stored code makes ValidVCode ask for a new one.
                        this.skinTxt_code.Tag = null;
                        this.skinBtn_sendcode.Enabled = true;
                        this.skinBtn_sendcode.Text = "获取验证码";
                        MsgBox.Show(msg, "错误提示", MsgBoxIcon.Error);
                    }));
        }

        /// <summary>
        /// 验证码倒计时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_vcode_Tick(object sender, EventArgs e)
        {
            // A null Tag counts as 0, so a tick without a started countdown ends at once.
            int _s = Convert.ToInt32(this.skinBtn_sendcode.Tag ?? 0) - 1;
            // The tick after the text shows "0s" drops below zero: the count is held at 0, the
            // button is re-enabled and the timer stops.
            if (_s < 0)
            {
                _s = 0;
                this.skinBtn_sendcode.Tag = _s;
                this.skinBtn_sendcode.Text = "重新获取";
                this.skinBtn_sendcode.Enabled = true;
                this.timer_vcode.Enabled = false;
            }
            else
            {
                // For example, Tag 120 becomes 119 and the button reads "119s".
                this.skinBtn_sendcode.Tag = _s;
                this.skinBtn_sendcode.Text = string.Format("{0}s", _s);
            }
        }

        /// <summary>
        /// 验证验证码
        /// </summary>
        /// <returns></returns>
        private bool ValidVCode(string telno)
        {
            // An empty number passes; the top-level submit path has already rejected an empty
            // phone before calling this.
            if (string.IsNullOrWhiteSpace(telno)) return true;

            // A null Tag means no code was sent, or it was cleared by a phone change or a send
            // error.
            if (this.skinTxt_code.Tag == null)
            { ShowToolTip(this.skinBtn_sendcode, "请获取验证码"); return false; }
            // The code is valid only while the countdown is above zero, which needs a successful
            // send that happened less than 120 ticks ago.
            if (!(Convert.ToInt32(this.skinBtn_sendcode.Tag ?? 0) > 0)) //超时
            { ShowToolTip(this.skinBtn_sendcode, "验证码过期请重新获取"); return false; }
            string vc = this.skinTxt_code.Tag.ToString();
            string vtc = this.skinTxt_code.Text.Trim();
            if (string.IsNullOrWhiteSpace(vtc))
            { ShowToolTip(this.skinTxt_code, "请输入验证码"); return false; }
            // The comparison ignores case and surrounding whitespace in the typed code.
            if (vc.ToLower() != vtc.ToLower())
            { ShowToolTip(this.skinTxt_code, "验证码输入错误"); return false; }

            return true;
        }
        #endregion

        /// <summary>
        /// Clicking the form's background moves focus to a helper button, so the password box gets
        /// Leave and hides its hint panel.
        /// </summary>
        private void EditAccountForm_Click(object sender, EventArgs e)
        {
            this.skinbtn_focus.Focus();
        }
        #endregion

    }
}
