/*
 * A dialog that creates a sub-account under the current user and picks a department (role) for it.
 * Load subscribes the form to the static SendHandlerAddAccountManage.eventSend event and queues a
 * role-list request on the thread pool. Each reply comes back through ReceiveParam, which hands it
 * to the AddAccountThreadEvent object that was built with this form. Confirm checks the fields in
 * a fixed order, then hashes the password and queues the create request. The event subscription is
 * removed both by FormClose_Func and by a FormClosed handler.
 */
using CCWin.SkinControl;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.Tools;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 添加账户窗体
    /// </summary>
    public class AddAccountForm : CCWin.CCSkinMain
    {
        /// <summary>
        /// Created in FormInit_Func before the eventSend subscription, so ReceiveParam never runs
        /// while this is unset.
        /// </summary>
        private AddAccountThreadEvent threadevent;
        private SkinPictureBox skinPicBox_close;
        private SkinLine skinLine_fg;
        private SkinLabel skinLbl_name;
        private SkinLabel skinLbl_pwd;
        private SkinLabel skinLbl_repwd;
        private SkinLabel skinLbl_tel;
        private SkinLabel skinLbl_role;
        private SkinLabel skinLbl_name_;
        private SkinLabel skinLbl_pwd_;
        private SkinLabel skinLbl_repwd_;
        private SkinLabel skinLbl_role_;
        private SkinTextBox skinTxt_name;
        private SkinTextBox skinTxt_tel;
        private SkinTextBox skinTxt_pwd;
        private SkinTextBox skinTxt_repwd;
        private SkinComboBox skinCombo_permit;
        private SkinButton skinBtn_cancel;
        private SkinButton skinBtn_sure;
        private SkinCheckBox skinChkBox_admin;
        private SkinLabel skinLbl_tel_;
        private System.Windows.Forms.ToolTip toolTip_msg;
        private SkinPanel skinPanel1;
        private GifBox gifBox_loading;
        private SkinPictureBox skinPic_showpwd;
        private SkinLabel skinLbl0;
        private SkinLabel skinLbl_Count;
        private SkinLabel skinLbl_open;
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
        private SkinButton skinbtn_focus;
        /// <summary>
        /// May be null; it is invoked only after a successful create that the user has acknowledged
        /// with OK.
        /// </summary>
        private Action _callback = null;
        private IContainer components = null;

        /// <summary>
        /// count only feeds the label text, e.g. 3 becomes "3个"; nothing here limits creation by
        /// it.
        /// </summary>
        public AddAccountForm(Action callback, int count)
        {
            InitializeComponent();
            _callback = callback;
            skinLbl_Count.Text = string.Format("{0}个", count);
        }

        #region ===== UI事件 =====

        /// <summary>
        /// 加载事件
        /// </summary>
        private void AddAccountForm_Load(object sender, EventArgs e)
        {
            FormInit_Func();
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            FormClose_Func();
        }

        /// <summary>
        /// 邀请开通账户
        /// </summary>
        private void skinLbl_open_Click(object sender, EventArgs e)
        {
            InviAccountForm inviaccountform = new InviAccountForm();
            if (DialogResult.OK == inviaccountform.ShowDialog())
                inviaccountform.Dispose();
        }

        /// <summary>
        /// 鼠标按下查看密码
        /// </summary>
        private void skinPic_showpwd_MouseDown(object sender, MouseEventArgs e)
        {
            skinPic_showpwd.Image = Properties.Resources.eye;
            // '\0' turns masking off only while the mouse button is held; MouseUp puts '*' back.
            skinTxt_pwd.IsPasswordChat = '\0';
        }

        /// <summary>
        /// 鼠标弹起查看密码
        /// </summary>
        private void skinPic_showpwd_MouseUp(object sender, MouseEventArgs e)
        {
            skinPic_showpwd.Image = Properties.Resources.eye_;
            skinTxt_pwd.IsPasswordChat = '*';
        }

        /// <summary>
        /// 选择管理员
        /// </summary>
        private void skinChkBox_admin_CheckedChanged(object sender, EventArgs e)
        {
            // Only shows or hides the red asterisk; the phone-required rule for admins is enforced
            // in skinBtn_sure_Click.
            skinLbl_tel_.Visible = skinChkBox_admin.Checked;
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void skinBtn_sure_Click(object sender, EventArgs e)
        {
            // Checks run in order and the first failure shows a tooltip and returns, so only one
            // problem is reported per click and nothing is sent.
            UserRequestParam userparam = new UserRequestParam();
            userparam.ChildUserName = skinTxt_name.Text.Trim();
            if (string.IsNullOrWhiteSpace(userparam.ChildUserName))
            {
                ShowToolTip(skinTxt_name, "用户名不能为空");
                return;
            }
            if (!RegexCheck.CheckUserID(userparam.ChildUserName))
            {
                ShowToolTip(skinTxt_name, "用户名不正确");
                return;
            }
            userparam.Password = skinTxt_pwd.Text.Trim();
            if (string.IsNullOrWhiteSpace(userparam.Password))
            {
                ShowToolTip(skinTxt_pwd, "密码不能为空");
                return;
            }
            if (!RegexCheck.CheckPwd1(userparam.Password))
            {
                ShowToolTip(skinTxt_pwd, "密码不符合要求");
                return;
            }
            if (string.IsNullOrWhiteSpace(skinTxt_repwd.Text.Trim()))
            {
                ShowToolTip(skinTxt_repwd, "请确认密码");
                return;
            }
            // Both sides are trimmed, so "abc123 " and "abc123" count as equal.
            if (userparam.Password != skinTxt_repwd.Text.Trim())
            {
                ShowToolTip(skinTxt_repwd, "两次输入不一致");
                return;
            }
            userparam.Phone = skinTxt_tel.Text.Trim();
            // Convert.ToInt32 maps checked to 1 and unchecked to 0.
            userparam.IsManager = Convert.ToInt32(skinChkBox_admin.Checked);
            if (skinChkBox_admin.Checked && string.IsNullOrWhiteSpace(userparam.Phone))
            {
                ShowToolTip(skinTxt_tel, "管理员手机不能为空");
                return;
            }
            // The phone is optional for non-admins, but any entered number must still pass
            // CheckTelNo.
            if (!string.IsNullOrWhiteSpace(userparam.Phone) && !RegexCheck.CheckTelNo(userparam.Phone))
            {
                ShowToolTip(skinTxt_tel, "手机号码不正确");
                return;
            }
            // "0" is the placeholder item that ComboxBindingSource inserts first, so it counts as
            // no selection.
            if (skinCombo_permit.SelectedItem == null || (skinCombo_permit.SelectedItem as ListItem).Value == "0")
            {
                ShowToolTip(skinCombo_permit, "请选择所属部门");
                return;
            }
            userparam.RoleId = (skinCombo_permit.SelectedItem as ListItem).Value;
            // The button stays disabled and the spinner visible until a reply arrives; only
            // User_AddErrMsg re-enables it.
            skinBtn_sure.Enabled = false;
            gifBox_loading.Visible = true;
            string parentuserid;
            // A ParentUserId setting wins unless it is empty or equals the Uuid.Empty string, in
            // which case the logged-in userid is used; FormInit_Func applies the same rule.
            string defparuserid = FileTools.ReadSysSetIniString("ParentUserId");
            if (!string.IsNullOrEmpty(defparuserid) && defparuserid != Uuid.Empty.ToString())
                parentuserid = defparuserid;
            else parentuserid = FileTools.ReadSysSetIniString("userid");
            userparam.ParentUserId = parentuserid;
            // The password is hashed only after validation, because the rules must see the plain
            // text; only the hash is sent.
            userparam.Password = Md5.EncryptMd5(userparam.Password);
            // Runs off the UI thread; the outcome returns through eventSend into ReceiveParam.
            ThreadPool.QueueUserWorkItem(new WaitCallback(AddAccountThreadEvent.CreatedSubAccount), userparam);
        }

        #endregion

        #region ===== 主方法 =====

        /// <summary>
        /// 窗体初始方法
        /// </summary>
        private void FormInit_Func()
        {
            threadevent = new AddAccountThreadEvent(this);
            // eventSend is static, so this handler must be detached or it outlives the form.
            // Removing a new delegate for the same method works because delegates compare by
            // target and method, and a second removal does nothing.
            SendHandlerAddAccountManage.eventSend += new AddAccountManageHandler(ReceiveParam);
            skinPicBox_close.MouseMove += new MouseEventHandler(LoginUIEventHandler.skinPictureBoxMouseMove);
            skinPicBox_close.MouseLeave += new EventHandler(LoginUIEventHandler.skinPictureBoxMouseLeave);
            this.FormClosed += new FormClosedEventHandler(MainUIEventHandler.ShowDialogFormClosed);
            this.FormClosed += (s, args) => SendHandlerAddAccountManage.eventSend -= new AddAccountManageHandler(ReceiveParam);
            // Hooked on the inner text box so the password checklist updates on every keystroke.
            skinTxt_pwd.SkinTxt.TextChanged += new EventHandler(skinTxt_pwd_TextChanged);
            string parentuserid;
            string defparuserid = FileTools.ReadSysSetIniString("ParentUserId");
            if (!string.IsNullOrEmpty(defparuserid) && defparuserid != Uuid.Empty.ToString())
                parentuserid = defparuserid;
            else parentuserid = FileTools.ReadSysSetIniString("userid");
            SearchRoleRequestParam roleparam = new SearchRoleRequestParam { ParentUserId = parentuserid };
            // The department combo stays empty until this reply is bound.
            ThreadPool.QueueUserWorkItem(new WaitCallback(AddAccountThreadEvent.GetRoleList), roleparam);
        }

        /// <summary>
        /// 窗体关闭方法
        /// </summary>
        private void FormClose_Func()
        {
            SendHandlerAddAccountManage.eventSend -= new AddAccountManageHandler(ReceiveParam);
            this.Close();
        }

        /// <summary>
        /// 显示错误提示
        /// </summary>
        private void ShowToolTip(Control wincontrol, string msg)
        {
            // Deactivating and hiding first lets a new message appear even when a tooltip is
            // already showing on the same control.
            toolTip_msg.Active = false;
            toolTip_msg.Hide(wincontrol);
            toolTip_msg.SetToolTip(wincontrol, msg);
            toolTip_msg.Active = true;
            // The offset is relative to the control; for a 240x28 box it is (48, 18). The tooltip
            // lasts 3000 ms.
            toolTip_msg.Show(msg, wincontrol, wincontrol.Width / 5, wincontrol.Height * 2 / 3, 3000);
            wincontrol.Focus();
        }

        #region === TCP接收事件 ===

        /// <summary>
        /// 解析接收到的参数
        /// </summary>
        private void ReceiveParam(object sender, object msg)
        {
            // msg is the reply kind and sender carries the payload, either text or a role list.
            // Non-enum messages and unlisted kinds are ignored.
            if (msg.GetType().IsEnum)
            {
                AccountFromEnum accountfrom = (AccountFromEnum)msg;
                switch (accountfrom)
                {
                    case AccountFromEnum.User_AddSuccess:
                        threadevent.CreatedSubAccount_Handler(sender.ToString());
                        break;
                    case AccountFromEnum.Role_ResultList:
                        // If the payload is not a role list, as yields null and
                        // ComboxBindingSource returns without adding items.
                        threadevent.ComboxBindingSource_Handler(sender as List<RoleResultParam>);
                        break;
                    case AccountFromEnum.User_AddErrMsg:
                    case AccountFromEnum.Role_ErrMsg:
                        threadevent.ShowErrMsg_Handler(new object[] { accountfrom, sender.ToString() });
                        break;
                }
            }
        }

        /// <summary>
        /// 绑定所属部门数据源
        /// </summary>
        public void ComboxBindingSource(List<RoleResultParam> rolelist)
        {
            // With a null list the combo stays empty, so confirm keeps failing with the department
            // tooltip.
            if (rolelist == null) return;
            skinCombo_permit.Items.Add(new ListItem("请选择部门", "0"));
            rolelist.ForEach(p =>
            {
                skinCombo_permit.Items.Add(new ListItem(p.Name, p.Id));
            });
            // Index 0 is the "0" placeholder, which forces an explicit choice.
            skinCombo_permit.SelectedIndex = 0;
        }

        /// <summary>
        /// 创建子账户
        /// </summary>
        public void CreatedSubAccountFunc(string msg)
        {
            // Closing and the callback happen only if the box returns OK; otherwise the form stays
            // open with the button disabled.
            if (DialogResult.OK == MsgBox.Show("创建成功", "提示信息", MsgBoxIcon.Success))
            {
                skinBtn_sure.Enabled = false;
                gifBox_loading.Visible = false;
                if (_callback != null)
                    _callback();
                FormClose_Func();
            }
        }

        /// <summary>
        /// 显示错误信息
        /// </summary>
        public void ShowErrMsg(object[] msg)
        {
            // msg[0] is the reply kind and msg[1] is the text. A create error re-enables confirm,
            // while a role error disables it because no department can be picked.
            if (msg == null) return;
            switch ((AccountFromEnum)msg[0])
            {
                case AccountFromEnum.User_AddErrMsg:
                    skinBtn_sure.Enabled = true;
                    gifBox_loading.Visible = false;
                    break;
                case AccountFromEnum.Role_ErrMsg:
                    skinBtn_sure.Enabled = false;
                    break;
            }
            MsgBox.Show(msg[1].ToString(), "错误提示", MsgBoxIcon.Error);
        }

        #endregion

        #endregion

        #region ===== 密码规范事件 =====

        private void skinTxt_pwd_Enter(object sender, EventArgs e)
        {
            skinPanel2.Visible = true;
            // Runs the check at once so the icons match the current text as soon as the box gains
            // focus.
            skinTxt_pwd_TextChanged(skinTxt_pwd, new EventArgs());
        }

        private void skinTxt_pwd_Leave(object sender, EventArgs e)
        {
            skinPanel2.Visible = false;
        }

        /// <summary>
        /// Only rules 1 and 2 are evaluated; items 3 and 4 are hidden in the designer. Confirm
        /// itself checks only CheckPwd1.
        /// </summary>
        private void skinTxt_pwd_TextChanged(object sender, EventArgs e)
        {
            bool cond1, cond2;
            string pwd = skinTxt_pwd.Text.Trim();
            if (RegexCheck.CheckPwd1(pwd))
            {
                cond1 = true;
                skinPictureBox1.Image = Properties.Resources._true;
            }
            else
            {
                skinPictureBox1.Image = Properties.Resources._false;
                cond1 = false;
            }
            if (RegexCheck.CheckPwd5(pwd))
            {
                cond2 = true;
                skinPictureBox2.Image = Properties.Resources._true;
            }
            else
            {
                skinPictureBox2.Image = Properties.Resources._false;
                cond2 = false;
            }
            // This condition reduces to cond1 && cond2, so the panel hides only when both checks
            // pass, e.g. one true and one false keeps it visible.
            if ((cond1 || cond2) && (cond1 && cond2))
            {
                skinPanel2.Visible = false;
            }
            else
            {
                skinPanel2.Visible = true;
            }
        }

        #endregion

        /// <summary>
        /// 焦点控件
        /// </summary>
        private void AddAccountForm_Click(object sender, EventArgs e)
        {
            // Clicking empty form space moves focus to the tiny transparent button, which fires
            // the password box's Leave and hides the checklist panel.
            skinbtn_focus.Focus();
        }

        #region ===== 窗体设计器生成的代码 =====

        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip, so disposing it also frees toolTip_msg.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout note: skinPanel2 sits at (104,178) over the confirm and phone boxes while
        /// visible. The cancel button's Click goes to skinPicBox_close_Click, so cancel and the
        /// close icon both unsubscribe before closing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddAccountForm));
            this.skinLine_fg = new SkinLine();
            this.skinLbl_name = new SkinLabel();
            this.skinLbl_pwd = new SkinLabel();
            this.skinLbl_repwd = new SkinLabel();
            this.skinLbl_tel = new SkinLabel();
            this.skinLbl_role = new SkinLabel();
            this.skinLbl_name_ = new SkinLabel();
            this.skinLbl_pwd_ = new SkinLabel();
            this.skinLbl_repwd_ = new SkinLabel();
            this.skinLbl_role_ = new SkinLabel();
            this.skinCombo_permit = new SkinComboBox();
            this.skinChkBox_admin = new SkinCheckBox();
            this.skinLbl_tel_ = new SkinLabel();
            this.toolTip_msg = new System.Windows.Forms.ToolTip(this.components);
            this.skinPanel1 = new SkinPanel();
            this.skinLbl_open = new SkinLabel();
            this.skinLbl_Count = new SkinLabel();
            this.skinLbl0 = new SkinLabel();
            this.skinPicBox_close = new SkinPictureBox();
            this.skinTxt_name = new SkinTextBox();
            this.skinTxt_pwd = new SkinTextBox();
            this.skinPic_showpwd = new SkinPictureBox();
            this.skinTxt_repwd = new SkinTextBox();
            this.skinTxt_tel = new SkinTextBox();
            this.gifBox_loading = new GifBox();
            this.skinBtn_sure = new SkinButton();
            this.skinBtn_cancel = new SkinButton();
            this.skinPanel2 = new SkinPanel();
            this.skinLabel1 = new SkinLabel();
            this.skinPictureBox1 = new SkinPictureBox();
            this.skinLabel2 = new SkinLabel();
            this.skinPictureBox2 = new SkinPictureBox();
            this.skinLabel3 = new SkinLabel();
            this.skinPictureBox3 = new SkinPictureBox();
            this.skinLabel4 = new SkinLabel();
            this.skinPictureBox4 = new SkinPictureBox();
            this.skinLabel5 = new SkinLabel();
            this.skinbtn_focus = new SkinButton();
            this.skinPanel1.SuspendLayout();
            ((ISupportInitialize)(this.skinPicBox_close)).BeginInit();
            this.skinTxt_pwd.SuspendLayout();
            ((ISupportInitialize)(this.skinPic_showpwd)).BeginInit();
            this.skinPanel2.SuspendLayout();
            ((ISupportInitialize)(this.skinPictureBox1)).BeginInit();
            ((ISupportInitialize)(this.skinPictureBox2)).BeginInit();
            ((ISupportInitialize)(this.skinPictureBox3)).BeginInit();
            ((ISupportInitialize)(this.skinPictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // skinLine_fg
            // 
            this.skinLine_fg.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.skinLine_fg.BackColor = Color.Transparent;
            this.skinLine_fg.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLine_fg.ForeColor = SystemColors.ControlText;
            this.skinLine_fg.LineColor = Color.Gainsboro;
            this.skinLine_fg.LineHeight = 2;
            this.skinLine_fg.Location = new Point(0, 50);
            this.skinLine_fg.Margin = new System.Windows.Forms.Padding(0);
            this.skinLine_fg.Name = "skinLine_fg";
            this.skinLine_fg.Size = new Size(380, 1);
            this.skinLine_fg.TabIndex = 100;
            // 
            // skinLbl_name
            // 
            this.skinLbl_name.AutoSize = true;
            this.skinLbl_name.BackColor = Color.Transparent;
            this.skinLbl_name.BorderColor = Color.White;
            this.skinLbl_name.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_name.Location = new Point(54, 116);
            this.skinLbl_name.Name = "skinLbl_name";
            this.skinLbl_name.Size = new Size(44, 17);
            this.skinLbl_name.TabIndex = 100;
            this.skinLbl_name.Text = "用户名";
            // 
            // skinLbl_pwd
            // 
            this.skinLbl_pwd.AutoSize = true;
            this.skinLbl_pwd.BackColor = Color.Transparent;
            this.skinLbl_pwd.BorderColor = Color.White;
            this.skinLbl_pwd.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_pwd.Location = new Point(66, 156);
            this.skinLbl_pwd.Name = "skinLbl_pwd";
            this.skinLbl_pwd.Size = new Size(32, 17);
            this.skinLbl_pwd.TabIndex = 100;
            this.skinLbl_pwd.Text = "密码";
            // 
            // skinLbl_repwd
            // 
            this.skinLbl_repwd.AutoSize = true;
            this.skinLbl_repwd.BackColor = Color.Transparent;
            this.skinLbl_repwd.BorderColor = Color.White;
            this.skinLbl_repwd.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_repwd.Location = new Point(42, 196);
            this.skinLbl_repwd.Name = "skinLbl_repwd";
            this.skinLbl_repwd.Size = new Size(56, 17);
            this.skinLbl_repwd.TabIndex = 100;
            this.skinLbl_repwd.Text = "确认密码";
            // 
            // skinLbl_tel
            // 
            this.skinLbl_tel.AutoSize = true;
            this.skinLbl_tel.BackColor = Color.Transparent;
            this.skinLbl_tel.BorderColor = Color.White;
            this.skinLbl_tel.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_tel.Location = new Point(42, 236);
            this.skinLbl_tel.Name = "skinLbl_tel";
            this.skinLbl_tel.Size = new Size(56, 17);
            this.skinLbl_tel.TabIndex = 100;
            this.skinLbl_tel.Text = "手机号码";
            // 
            // skinLbl_role
            // 
            this.skinLbl_role.AutoSize = true;
            this.skinLbl_role.BackColor = Color.Transparent;
            this.skinLbl_role.BorderColor = Color.White;
            this.skinLbl_role.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_role.Location = new Point(66, 273);
            this.skinLbl_role.Name = "skinLbl_role";
            this.skinLbl_role.Size = new Size(32, 17);
            this.skinLbl_role.TabIndex = 100;
            this.skinLbl_role.Text = "部门";
            // 
            // skinLbl_name_
            // 
            this.skinLbl_name_.AutoSize = true;
            this.skinLbl_name_.BackColor = Color.Transparent;
            this.skinLbl_name_.BorderColor = Color.White;
            this.skinLbl_name_.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_name_.ForeColor = Color.Red;
            this.skinLbl_name_.Location = new Point(45, 115);
            this.skinLbl_name_.Name = "skinLbl_name_";
            this.skinLbl_name_.Size = new Size(15, 19);
            this.skinLbl_name_.TabIndex = 100;
            this.skinLbl_name_.Text = "*";
            // 
            // skinLbl_pwd_
            // 
            this.skinLbl_pwd_.AutoSize = true;
            this.skinLbl_pwd_.BackColor = Color.Transparent;
            this.skinLbl_pwd_.BorderColor = Color.White;
            this.skinLbl_pwd_.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_pwd_.ForeColor = Color.Red;
            this.skinLbl_pwd_.Location = new Point(57, 155);
            this.skinLbl_pwd_.Name = "skinLbl_pwd_";
            this.skinLbl_pwd_.Size = new Size(15, 19);
            this.skinLbl_pwd_.TabIndex = 100;
            this.skinLbl_pwd_.Text = "*";
            // 
            // skinLbl_repwd_
            // 
            this.skinLbl_repwd_.AutoSize = true;
            this.skinLbl_repwd_.BackColor = Color.Transparent;
            this.skinLbl_repwd_.BorderColor = Color.White;
            this.skinLbl_repwd_.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_repwd_.ForeColor = Color.Red;
            this.skinLbl_repwd_.Location = new Point(33, 195);
            this.skinLbl_repwd_.Name = "skinLbl_repwd_";
            this.skinLbl_repwd_.Size = new Size(15, 19);
            this.skinLbl_repwd_.TabIndex = 100;
            this.skinLbl_repwd_.Text = "*";
            // 
            // skinLbl_role_
            // 
            this.skinLbl_role_.AutoSize = true;
            this.skinLbl_role_.BackColor = Color.Transparent;
            this.skinLbl_role_.BorderColor = Color.White;
            this.skinLbl_role_.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_role_.ForeColor = Color.Red;
            this.skinLbl_role_.Location = new Point(57, 273);
            this.skinLbl_role_.Name = "skinLbl_role_";
            this.skinLbl_role_.Size = new Size(15, 19);
            this.skinLbl_role_.TabIndex = 100;
            this.skinLbl_role_.Text = "*";
            // 
            // skinCombo_permit
            // 
            this.skinCombo_permit.ArrowColor = Color.Black;
            this.skinCombo_permit.BaseColor = Color.LightGray;
            this.skinCombo_permit.BorderColor = Color.LightGray;
            this.skinCombo_permit.DrawMode = DrawMode.OwnerDrawFixed;
            this.skinCombo_permit.DropDownHeight = 80;
            this.skinCombo_permit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.skinCombo_permit.FlatStyle = FlatStyle.Popup;
            this.skinCombo_permit.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinCombo_permit.ForeColor = Color.Black;
            this.skinCombo_permit.FormattingEnabled = true;
            this.skinCombo_permit.IntegralHeight = false;
            this.skinCombo_permit.ItemBorderColor = Color.Transparent;
            this.skinCombo_permit.ItemHoverForeColor = Color.Black;
            this.skinCombo_permit.Location = new Point(104, 268);
            this.skinCombo_permit.MouseColor = Color.Transparent;
            this.skinCombo_permit.MouseGradientColor = Color.Transparent;
            this.skinCombo_permit.Name = "skinCombo_permit";
            this.skinCombo_permit.Size = new Size(240, 26);
            this.skinCombo_permit.TabIndex = 5;
            this.skinCombo_permit.WaterText = "选择部门";
            // 
            // skinChkBox_admin
            // 
            this.skinChkBox_admin.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.skinChkBox_admin.AutoSize = true;
            this.skinChkBox_admin.BackColor = Color.Transparent;
            this.skinChkBox_admin.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinChkBox_admin.DownBack = null;
            this.skinChkBox_admin.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinChkBox_admin.Location = new Point(34, 321);
            this.skinChkBox_admin.MouseBack = null;
            this.skinChkBox_admin.Name = "skinChkBox_admin";
            this.skinChkBox_admin.NormlBack = null;
            this.skinChkBox_admin.SelectedDownBack = null;
            this.skinChkBox_admin.SelectedMouseBack = null;
            this.skinChkBox_admin.SelectedNormlBack = null;
            this.skinChkBox_admin.Size = new Size(63, 21);
            this.skinChkBox_admin.TabIndex = 6;
            this.skinChkBox_admin.Text = "管理员";
            this.skinChkBox_admin.UseVisualStyleBackColor = false;
            this.skinChkBox_admin.CheckedChanged += new EventHandler(this.skinChkBox_admin_CheckedChanged);
            // 
            // skinLbl_tel_
            // 
            this.skinLbl_tel_.AutoSize = true;
            this.skinLbl_tel_.BackColor = Color.Transparent;
            this.skinLbl_tel_.BorderColor = Color.White;
            this.skinLbl_tel_.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_tel_.ForeColor = Color.Red;
            this.skinLbl_tel_.Location = new Point(34, 235);
            this.skinLbl_tel_.Name = "skinLbl_tel_";
            this.skinLbl_tel_.Size = new Size(15, 19);
            this.skinLbl_tel_.TabIndex = 100;
            this.skinLbl_tel_.Text = "*";
            this.skinLbl_tel_.Visible = false;
            // 
            // toolTip_msg
            // 
            this.toolTip_msg.AutoPopDelay = 3000;
            this.toolTip_msg.InitialDelay = 500;
            this.toolTip_msg.IsBalloon = true;
            this.toolTip_msg.ReshowDelay = 100;
            // 
            // skinPanel1
            // 
            this.skinPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.skinPanel1.BackColor = Color.FromArgb(245, 249, 252);
            this.skinPanel1.BorderColor = Color.FromArgb(240, 241, 246);
            this.skinPanel1.Controls.Add(this.skinLbl_open);
            this.skinPanel1.Controls.Add(this.skinLbl_Count);
            this.skinPanel1.Controls.Add(this.skinLbl0);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel1.ForeColor = Color.White;
            this.skinPanel1.Location = new Point(10, 65);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new Size(360, 30);
            this.skinPanel1.TabIndex = 100;
            // 
            // skinLbl_open
            // 
            this.skinLbl_open.ArtTextStyle = ArtTextStyle.None;
            this.skinLbl_open.AutoSize = true;
            this.skinLbl_open.BackColor = Color.Transparent;
            this.skinLbl_open.BorderColor = Color.White;
            this.skinLbl_open.Cursor = Cursors.Hand;
            this.skinLbl_open.Font = new Font("微软雅黑", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_open.ForeColor = Color.DodgerBlue;
            this.skinLbl_open.Location = new Point(170, 9);
            this.skinLbl_open.Name = "skinLbl_open";
            this.skinLbl_open.Size = new Size(56, 17);
            this.skinLbl_open.TabIndex = 99;
            this.skinLbl_open.Text = "邀请开通";
            this.skinLbl_open.TextAlign = ContentAlignment.MiddleCenter;
            this.skinLbl_open.Click += new EventHandler(this.skinLbl_open_Click);
            // 
            // skinLbl_Count
            // 
            this.skinLbl_Count.ArtTextStyle = ArtTextStyle.None;
            this.skinLbl_Count.AutoSize = true;
            this.skinLbl_Count.BackColor = Color.Transparent;
            this.skinLbl_Count.BorderColor = Color.White;
            this.skinLbl_Count.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl_Count.ForeColor = Color.Red;
            this.skinLbl_Count.Location = new Point(128, 9);
            this.skinLbl_Count.Name = "skinLbl_Count";
            this.skinLbl_Count.Size = new Size(27, 17);
            this.skinLbl_Count.TabIndex = 100;
            this.skinLbl_Count.Text = "5个";
            // 
            // skinLbl0
            // 
            this.skinLbl0.ArtTextStyle = ArtTextStyle.None;
            this.skinLbl0.AutoSize = true;
            this.skinLbl0.BackColor = Color.Transparent;
            this.skinLbl0.BorderColor = Color.White;
            this.skinLbl0.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLbl0.ForeColor = Color.FromArgb(102, 102, 102);
            this.skinLbl0.Location = new Point(26, 8);
            this.skinLbl0.Name = "skinLbl0";
            this.skinLbl0.Size = new Size(104, 17);
            this.skinLbl0.TabIndex = 100;
            this.skinLbl0.Text = "剩余可建账户数：";
            // 
            // skinPicBox_close
            // 
            this.skinPicBox_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.skinPicBox_close.BackColor = Color.Transparent;
            this.skinPicBox_close.Cursor = Cursors.Hand;
            this.skinPicBox_close.ErrorImage = null;
            this.skinPicBox_close.Image = Properties.Resources.setclosenew;
            this.skinPicBox_close.InitialImage = null;
            this.skinPicBox_close.Location = new Point(356, 18);
            this.skinPicBox_close.Name = "skinPicBox_close";
            this.skinPicBox_close.Size = new Size(14, 14);
            this.skinPicBox_close.SizeMode = PictureBoxSizeMode.CenterImage;
            this.skinPicBox_close.TabIndex = 137;
            this.skinPicBox_close.TabStop = false;
            this.skinPicBox_close.Click += new EventHandler(this.skinPicBox_close_Click);
            // 
            // skinTxt_name
            // 
            this.skinTxt_name.BackColor = Color.Transparent;
            this.skinTxt_name.DownBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_name.Icon = null;
            this.skinTxt_name.IconIsButton = false;
            this.skinTxt_name.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_name.IsPasswordChat = '\0';
            this.skinTxt_name.IsSystemPasswordChar = false;
            this.skinTxt_name.Lines = new string[0];
            this.skinTxt_name.Location = new Point(104, 108);
            this.skinTxt_name.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_name.MaxLength = 24;
            this.skinTxt_name.MinimumSize = new Size(28, 28);
            this.skinTxt_name.MouseBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_name.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_name.Multiline = false;
            this.skinTxt_name.Name = "skinTxt_name";
            this.skinTxt_name.NormlBack = Properties.Resources.textboxbg;
            this.skinTxt_name.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_name.ReadOnly = false;
            this.skinTxt_name.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_name.Size = new Size(240, 28);
            this.skinTxt_name.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_name.SkinTxt.Dock = DockStyle.Fill;
            this.skinTxt_name.SkinTxt.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_name.SkinTxt.Location = new Point(5, 5);
            this.skinTxt_name.SkinTxt.MaxLength = 24;
            this.skinTxt_name.SkinTxt.Name = "BaseText";
            this.skinTxt_name.SkinTxt.Size = new Size(230, 18);
            this.skinTxt_name.SkinTxt.TabIndex = 0;
            this.skinTxt_name.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
            this.skinTxt_name.SkinTxt.WaterText = "输入用户名";
            this.skinTxt_name.TabIndex = 1;
            this.skinTxt_name.TextAlign = HorizontalAlignment.Left;
            this.skinTxt_name.WaterColor = Color.FromArgb(127, 127, 127);
            this.skinTxt_name.WaterText = "输入用户名";
            this.skinTxt_name.WordWrap = true;
            // 
            // skinTxt_pwd
            // 
            this.skinTxt_pwd.BackColor = Color.Transparent;
            this.skinTxt_pwd.Controls.Add(this.skinPic_showpwd);
            this.skinTxt_pwd.DownBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_pwd.Icon = null;
            this.skinTxt_pwd.IconIsButton = false;
            this.skinTxt_pwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_pwd.IsPasswordChat = '*';
            this.skinTxt_pwd.IsSystemPasswordChar = false;
            this.skinTxt_pwd.Lines = new string[0];
            this.skinTxt_pwd.Location = new Point(104, 148);
            this.skinTxt_pwd.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_pwd.MaxLength = 24;
            this.skinTxt_pwd.MinimumSize = new Size(28, 28);
            this.skinTxt_pwd.MouseBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_pwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_pwd.Multiline = false;
            this.skinTxt_pwd.Name = "skinTxt_pwd";
            this.skinTxt_pwd.NormlBack = Properties.Resources.textboxbg;
            this.skinTxt_pwd.Padding = new System.Windows.Forms.Padding(5, 5, 26, 5);
            this.skinTxt_pwd.ReadOnly = false;
            this.skinTxt_pwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_pwd.Size = new Size(240, 28);
            this.skinTxt_pwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_pwd.SkinTxt.Dock = DockStyle.Fill;
            this.skinTxt_pwd.SkinTxt.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_pwd.SkinTxt.Location = new Point(5, 5);
            this.skinTxt_pwd.SkinTxt.MaxLength = 24;
            this.skinTxt_pwd.SkinTxt.Name = "BaseText";
            this.skinTxt_pwd.SkinTxt.PasswordChar = '*';
            this.skinTxt_pwd.SkinTxt.Size = new Size(209, 18);
            this.skinTxt_pwd.SkinTxt.TabIndex = 0;
            this.skinTxt_pwd.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
            this.skinTxt_pwd.SkinTxt.WaterText = "输入密码";
            this.skinTxt_pwd.TabIndex = 2;
            this.skinTxt_pwd.TextAlign = HorizontalAlignment.Left;
            this.skinTxt_pwd.WaterColor = Color.FromArgb(127, 127, 127);
            this.skinTxt_pwd.WaterText = "输入密码";
            this.skinTxt_pwd.WordWrap = true;
            this.skinTxt_pwd.Enter += new EventHandler(this.skinTxt_pwd_Enter);
            this.skinTxt_pwd.Leave += new EventHandler(this.skinTxt_pwd_Leave);
            // 
            // skinPic_showpwd
            // 
            this.skinPic_showpwd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.skinPic_showpwd.BackColor = Color.Transparent;
            this.skinPic_showpwd.Cursor = Cursors.Hand;
            this.skinPic_showpwd.ErrorImage = null;
            this.skinPic_showpwd.Image = Properties.Resources.eye_;
            this.skinPic_showpwd.InitialImage = null;
            this.skinPic_showpwd.Location = new Point(217, 4);
            this.skinPic_showpwd.Name = "skinPic_showpwd";
            this.skinPic_showpwd.Size = new Size(20, 20);
            this.skinPic_showpwd.SizeMode = PictureBoxSizeMode.CenterImage;
            this.skinPic_showpwd.TabIndex = 137;
            this.skinPic_showpwd.TabStop = false;
            this.skinPic_showpwd.MouseDown += new MouseEventHandler(this.skinPic_showpwd_MouseDown);
            this.skinPic_showpwd.MouseUp += new MouseEventHandler(this.skinPic_showpwd_MouseUp);
            // 
            // skinTxt_repwd
            // 
            this.skinTxt_repwd.BackColor = Color.Transparent;
            this.skinTxt_repwd.DownBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_repwd.Icon = null;
            this.skinTxt_repwd.IconIsButton = false;
            this.skinTxt_repwd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_repwd.IsPasswordChat = '*';
            this.skinTxt_repwd.IsSystemPasswordChar = false;
            this.skinTxt_repwd.Lines = new string[0];
            this.skinTxt_repwd.Location = new Point(104, 188);
            this.skinTxt_repwd.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_repwd.MaxLength = 60;
            this.skinTxt_repwd.MinimumSize = new Size(28, 28);
            this.skinTxt_repwd.MouseBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_repwd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_repwd.Multiline = false;
            this.skinTxt_repwd.Name = "skinTxt_repwd";
            this.skinTxt_repwd.NormlBack = Properties.Resources.textboxbg;
            this.skinTxt_repwd.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_repwd.ReadOnly = false;
            this.skinTxt_repwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_repwd.Size = new Size(240, 28);
            this.skinTxt_repwd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_repwd.SkinTxt.Dock = DockStyle.Fill;
            this.skinTxt_repwd.SkinTxt.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_repwd.SkinTxt.Location = new Point(5, 5);
            this.skinTxt_repwd.SkinTxt.MaxLength = 60;
            this.skinTxt_repwd.SkinTxt.Name = "BaseText";
            this.skinTxt_repwd.SkinTxt.PasswordChar = '*';
            this.skinTxt_repwd.SkinTxt.Size = new Size(230, 18);
            this.skinTxt_repwd.SkinTxt.TabIndex = 0;
            this.skinTxt_repwd.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
            this.skinTxt_repwd.SkinTxt.WaterText = "确认密码";
            this.skinTxt_repwd.TabIndex = 3;
            this.skinTxt_repwd.TextAlign = HorizontalAlignment.Left;
            this.skinTxt_repwd.WaterColor = Color.FromArgb(127, 127, 127);
            this.skinTxt_repwd.WaterText = "确认密码";
            this.skinTxt_repwd.WordWrap = true;
            // 
            // skinTxt_tel
            // 
            this.skinTxt_tel.BackColor = Color.Transparent;
            this.skinTxt_tel.DownBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_tel.Icon = null;
            this.skinTxt_tel.IconIsButton = false;
            this.skinTxt_tel.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_tel.IsPasswordChat = '\0';
            this.skinTxt_tel.IsSystemPasswordChar = false;
            this.skinTxt_tel.Lines = new string[0];
            this.skinTxt_tel.Location = new Point(104, 228);
            this.skinTxt_tel.Margin = new System.Windows.Forms.Padding(0);
            this.skinTxt_tel.MaxLength = 11;
            this.skinTxt_tel.MinimumSize = new Size(28, 28);
            this.skinTxt_tel.MouseBack = Properties.Resources.textboxhoverbg;
            this.skinTxt_tel.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTxt_tel.Multiline = false;
            this.skinTxt_tel.Name = "skinTxt_tel";
            this.skinTxt_tel.NormlBack = Properties.Resources.textboxbg;
            this.skinTxt_tel.Padding = new System.Windows.Forms.Padding(5);
            this.skinTxt_tel.ReadOnly = false;
            this.skinTxt_tel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTxt_tel.Size = new Size(240, 28);
            this.skinTxt_tel.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTxt_tel.SkinTxt.Dock = DockStyle.Fill;
            this.skinTxt_tel.SkinTxt.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinTxt_tel.SkinTxt.Location = new Point(5, 5);
            this.skinTxt_tel.SkinTxt.MaxLength = 11;
            this.skinTxt_tel.SkinTxt.Name = "BaseText";
            this.skinTxt_tel.SkinTxt.Size = new Size(230, 18);
            this.skinTxt_tel.SkinTxt.TabIndex = 0;
            this.skinTxt_tel.SkinTxt.WaterColor = Color.FromArgb(127, 127, 127);
            this.skinTxt_tel.SkinTxt.WaterText = "输入手机号码";
            this.skinTxt_tel.TabIndex = 4;
            this.skinTxt_tel.TextAlign = HorizontalAlignment.Left;
            this.skinTxt_tel.WaterColor = Color.FromArgb(127, 127, 127);
            this.skinTxt_tel.WaterText = "输入手机号码";
            this.skinTxt_tel.WordWrap = true;
            // 
            // gifBox_loading
            // 
            this.gifBox_loading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.gifBox_loading.BorderColor = Color.Transparent;
            this.gifBox_loading.Cursor = Cursors.Arrow;
            this.gifBox_loading.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gifBox_loading.Image = Properties.Resources.lading;
            this.gifBox_loading.Location = new Point(170, 318);
            this.gifBox_loading.Name = "gifBox_loading";
            this.gifBox_loading.Size = new Size(30, 30);
            this.gifBox_loading.TabIndex = 144;
            this.gifBox_loading.Visible = false;
            // 
            // skinBtn_sure
            // 
            this.skinBtn_sure.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.skinBtn_sure.BackColor = Color.Transparent;
            this.skinBtn_sure.BackgroundImageLayout = ImageLayout.None;
            this.skinBtn_sure.BackRectangle = new Rectangle(50, 23, 50, 23);
            this.skinBtn_sure.BaseColor = Color.FromArgb(51, 153, 254);
            this.skinBtn_sure.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_sure.DownBack = ((System.Drawing.Image)(resources.GetObject("skinBtn_sure.DownBack")));
            this.skinBtn_sure.DownBaseColor = Color.FromArgb(50, 123, 254);
            this.skinBtn_sure.FadeGlow = false;
            this.skinBtn_sure.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_sure.ForeColor = Color.White;
            this.skinBtn_sure.IsDrawBorder = false;
            this.skinBtn_sure.IsDrawGlass = false;
            this.skinBtn_sure.Location = new Point(221, 319);
            this.skinBtn_sure.Margin = new System.Windows.Forms.Padding(0);
            this.skinBtn_sure.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinBtn_sure.MouseBack")));
            this.skinBtn_sure.MouseBaseColor = Color.FromArgb(51, 153, 254);
            this.skinBtn_sure.Name = "skinBtn_sure";
            this.skinBtn_sure.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinBtn_sure.NormlBack")));
            this.skinBtn_sure.Palace = true;
            this.skinBtn_sure.Radius = 4;
            this.skinBtn_sure.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinBtn_sure.Size = new Size(58, 28);
            this.skinBtn_sure.TabIndex = 0;
            this.skinBtn_sure.Text = "确定";
            this.skinBtn_sure.UseVisualStyleBackColor = false;
            this.skinBtn_sure.Click += new EventHandler(this.skinBtn_sure_Click);
            // 
            // skinBtn_cancel
            // 
            this.skinBtn_cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.skinBtn_cancel.BackColor = Color.Transparent;
            this.skinBtn_cancel.BackgroundImageLayout = ImageLayout.None;
            this.skinBtn_cancel.BackRectangle = new Rectangle(50, 23, 50, 23);
            this.skinBtn_cancel.BaseColor = Color.White;
            this.skinBtn_cancel.BorderColor = Color.LightGray;
            this.skinBtn_cancel.BorderInflate = new Size(0, 0);
            this.skinBtn_cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinBtn_cancel.DownBack = ((System.Drawing.Image)(resources.GetObject("skinBtn_cancel.DownBack")));
            this.skinBtn_cancel.DownBaseColor = Color.White;
            this.skinBtn_cancel.FadeGlow = false;
            this.skinBtn_cancel.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinBtn_cancel.ForeColor = Color.FromArgb(102, 102, 102);
            this.skinBtn_cancel.GlowColor = Color.FromArgb(230, 230, 230);
            this.skinBtn_cancel.InnerBorderColor = Color.LightGray;
            this.skinBtn_cancel.IsDrawGlass = false;
            this.skinBtn_cancel.Location = new Point(290, 319);
            this.skinBtn_cancel.Margin = new System.Windows.Forms.Padding(0);
            this.skinBtn_cancel.MouseBack = ((System.Drawing.Image)(resources.GetObject("skinBtn_cancel.MouseBack")));
            this.skinBtn_cancel.MouseBaseColor = Color.FromArgb(230, 230, 230);
            this.skinBtn_cancel.Name = "skinBtn_cancel";
            this.skinBtn_cancel.NormlBack = ((System.Drawing.Image)(resources.GetObject("skinBtn_cancel.NormlBack")));
            this.skinBtn_cancel.Palace = true;
            this.skinBtn_cancel.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinBtn_cancel.Size = new Size(58, 28);
            this.skinBtn_cancel.TabIndex = 8;
            this.skinBtn_cancel.Text = "取消";
            this.skinBtn_cancel.UseVisualStyleBackColor = false;
            this.skinBtn_cancel.Click += new EventHandler(this.skinPicBox_close_Click);
            // 
            // skinPanel2
            // 
            this.skinPanel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.skinPanel2.BackColor = Color.FromArgb(245, 249, 252);
            this.skinPanel2.BorderColor = Color.FromArgb(240, 241, 246);
            this.skinPanel2.Controls.Add(this.skinLabel1);
            this.skinPanel2.Controls.Add(this.skinPictureBox1);
            this.skinPanel2.Controls.Add(this.skinLabel2);
            this.skinPanel2.Controls.Add(this.skinPictureBox2);
            this.skinPanel2.Controls.Add(this.skinLabel3);
            this.skinPanel2.Controls.Add(this.skinPictureBox3);
            this.skinPanel2.Controls.Add(this.skinLabel4);
            this.skinPanel2.Controls.Add(this.skinPictureBox4);
            this.skinPanel2.Controls.Add(this.skinLabel5);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinPanel2.ForeColor = Color.White;
            this.skinPanel2.Location = new Point(104, 178);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new Size(240, 88);
            this.skinPanel2.TabIndex = 145;
            this.skinPanel2.Visible = false;
            // 
            // skinLabel1
            // 
            this.skinLabel1.ArtTextStyle = ArtTextStyle.None;
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = Color.Transparent;
            this.skinLabel1.BorderColor = Color.White;
            this.skinLabel1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel1.ForeColor = Color.FromArgb(102, 102, 102);
            this.skinLabel1.Location = new Point(18, 14);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new Size(56, 17);
            this.skinLabel1.TabIndex = 99;
            this.skinLabel1.Text = "密码规范";
            // 
            // skinPictureBox1
            // 
            this.skinPictureBox1.BackColor = Color.Transparent;
            this.skinPictureBox1.ErrorImage = null;
            this.skinPictureBox1.Image = Properties.Resources._false;
            this.skinPictureBox1.InitialImage = null;
            this.skinPictureBox1.Location = new Point(18, 39);
            this.skinPictureBox1.Name = "skinPictureBox1";
            this.skinPictureBox1.Size = new Size(16, 16);
            this.skinPictureBox1.TabIndex = 133;
            this.skinPictureBox1.TabStop = false;
            // 
            // skinLabel2
            // 
            this.skinLabel2.ArtTextStyle = ArtTextStyle.None;
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = Color.Transparent;
            this.skinLabel2.BorderColor = Color.White;
            this.skinLabel2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel2.ForeColor = Color.FromArgb(102, 102, 102);
            this.skinLabel2.Location = new Point(40, 41);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new Size(104, 17);
            this.skinLabel2.TabIndex = 99;
            this.skinLabel2.Text = "1.密码长度6-24位";
            // 
            // skinPictureBox2
            // 
            this.skinPictureBox2.BackColor = Color.Transparent;
            this.skinPictureBox2.ErrorImage = null;
            this.skinPictureBox2.Image = Properties.Resources._false;
            this.skinPictureBox2.InitialImage = null;
            this.skinPictureBox2.Location = new Point(18, 65);
            this.skinPictureBox2.Name = "skinPictureBox2";
            this.skinPictureBox2.Size = new Size(16, 16);
            this.skinPictureBox2.TabIndex = 134;
            this.skinPictureBox2.TabStop = false;
            // 
            // skinLabel3
            // 
            this.skinLabel3.ArtTextStyle = ArtTextStyle.None;
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = Color.Transparent;
            this.skinLabel3.BorderColor = Color.White;
            this.skinLabel3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel3.ForeColor = Color.FromArgb(102, 102, 102);
            this.skinLabel3.Location = new Point(40, 68);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new Size(196, 17);
            this.skinLabel3.TabIndex = 99;
            this.skinLabel3.Text = "2.请输入数字\\字母\\符号或组合使用";
            // 
            // skinPictureBox3
            // 
            this.skinPictureBox3.BackColor = Color.Transparent;
            this.skinPictureBox3.ErrorImage = null;
            this.skinPictureBox3.Image = Properties.Resources._false;
            this.skinPictureBox3.InitialImage = null;
            this.skinPictureBox3.Location = new Point(18, 90);
            this.skinPictureBox3.Name = "skinPictureBox3";
            this.skinPictureBox3.Size = new Size(16, 16);
            this.skinPictureBox3.TabIndex = 135;
            this.skinPictureBox3.TabStop = false;
            this.skinPictureBox3.Visible = false;
            // 
            // skinLabel4
            // 
            this.skinLabel4.ArtTextStyle = ArtTextStyle.None;
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = Color.Transparent;
            this.skinLabel4.BorderColor = Color.White;
            this.skinLabel4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.ForeColor = Color.FromArgb(102, 102, 102);
            this.skinLabel4.Location = new Point(40, 94);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new Size(129, 17);
            this.skinLabel4.TabIndex = 99;
            this.skinLabel4.Text = "3.密码包含字母(AaBb)";
            this.skinLabel4.Visible = false;
            // 
            // skinPictureBox4
            // 
            this.skinPictureBox4.BackColor = Color.Transparent;
            this.skinPictureBox4.ErrorImage = null;
            this.skinPictureBox4.Image = Properties.Resources._false;
            this.skinPictureBox4.InitialImage = null;
            this.skinPictureBox4.Location = new Point(18, 115);
            this.skinPictureBox4.Name = "skinPictureBox4";
            this.skinPictureBox4.Size = new Size(16, 16);
            this.skinPictureBox4.TabIndex = 136;
            this.skinPictureBox4.TabStop = false;
            this.skinPictureBox4.Visible = false;
            // 
            // skinLabel5
            // 
            this.skinLabel5.ArtTextStyle = ArtTextStyle.None;
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = Color.Transparent;
            this.skinLabel5.BorderColor = Color.White;
            this.skinLabel5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel5.ForeColor = Color.FromArgb(102, 102, 102);
            this.skinLabel5.Location = new Point(40, 118);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new Size(134, 17);
            this.skinLabel5.TabIndex = 99;
            this.skinLabel5.Text = "4.密码包含符号(!@@#)";
            this.skinLabel5.Visible = false;
            // 
            // skinbtn_focus
            // 
            this.skinbtn_focus.BackColor = Color.Transparent;
            this.skinbtn_focus.BaseColor = Color.Transparent;
            this.skinbtn_focus.BorderColor = Color.Transparent;
            this.skinbtn_focus.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinbtn_focus.DownBack = null;
            this.skinbtn_focus.DownBaseColor = Color.Transparent;
            this.skinbtn_focus.ForeColor = Color.Transparent;
            this.skinbtn_focus.InnerBorderColor = Color.Transparent;
            this.skinbtn_focus.Location = new Point(10, 299);
            this.skinbtn_focus.MouseBack = null;
            this.skinbtn_focus.MouseBaseColor = Color.Transparent;
            this.skinbtn_focus.Name = "skinbtn_focus";
            this.skinbtn_focus.NormlBack = null;
            this.skinbtn_focus.Size = new Size(10, 10);
            this.skinbtn_focus.TabIndex = 187;
            this.skinbtn_focus.Text = "获取焦点的按钮";
            this.skinbtn_focus.UseVisualStyleBackColor = false;
            // 
            // AddAccountForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CanResize = false;
            this.CaptionFont = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.ClientSize = new Size(380, 364);
            this.ControlBox = false;
            this.Controls.Add(this.skinbtn_focus);
            this.Controls.Add(this.skinPicBox_close);
            this.Controls.Add(this.skinPanel2);
            this.Controls.Add(this.skinLine_fg);
            this.Controls.Add(this.skinPanel1);
            this.Controls.Add(this.skinLbl_name);
            this.Controls.Add(this.skinTxt_name);
            this.Controls.Add(this.skinLbl_name_);
            this.Controls.Add(this.skinLbl_pwd);
            this.Controls.Add(this.skinTxt_pwd);
            this.Controls.Add(this.skinLbl_pwd_);
            this.Controls.Add(this.skinLbl_repwd);
            this.Controls.Add(this.skinTxt_repwd);
            this.Controls.Add(this.skinLbl_repwd_);
            this.Controls.Add(this.skinLbl_tel);
            this.Controls.Add(this.skinTxt_tel);
            this.Controls.Add(this.skinLbl_tel_);
            this.Controls.Add(this.skinLbl_role);
            this.Controls.Add(this.skinCombo_permit);
            this.Controls.Add(this.skinLbl_role_);
            this.Controls.Add(this.skinChkBox_admin);
            this.Controls.Add(this.gifBox_loading);
            this.Controls.Add(this.skinBtn_sure);
            this.Controls.Add(this.skinBtn_cancel);
            this.EffectBack = Color.Black;
            this.EffectCaption = CCWin.TitleType.EffectTitle;
            this.EffectWidth = 0;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddAccountForm";
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新建子账号";
            this.TitleOffset = new Point(20, 0);
            this.Load += new EventHandler(this.AddAccountForm_Load);
            this.Click += new EventHandler(this.AddAccountForm_Click);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            ((ISupportInitialize)(this.skinPicBox_close)).EndInit();
            this.skinTxt_pwd.ResumeLayout(false);
            this.skinTxt_pwd.PerformLayout();
            ((ISupportInitialize)(this.skinPic_showpwd)).EndInit();
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            ((ISupportInitialize)(this.skinPictureBox1)).EndInit();
            ((ISupportInitialize)(this.skinPictureBox2)).EndInit();
            ((ISupportInitialize)(this.skinPictureBox3)).EndInit();
            ((ISupportInitialize)(this.skinPictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
