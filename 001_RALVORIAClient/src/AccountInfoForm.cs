/*
 * Builds a fixed 400×280 account dialog when it loads, using the AccResultParam passed in Tag, and
 * lays out five rows of name, value and an optional action link. Each link opens another modal
 * dialog and disposes it once it closes. The phone dialog's callback writes the new number back
 * into the shared param and into that row's labels. ExitAppFunc is passed down so the child
 * dialogs can log the user out.
 */
using CCWin;
using CCWin.SkinControl;
using RALVORIA.Client.Model;
using RALVORIA.Client.UIEventHandler;
using RALVORIA.Common;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 账户信息窗口（Tag = 当前账号的 AccResultParam）：手机号码、密码、微信绑定的入口
    /// </summary>
    public class AccountInfoForm : CCSkinMain
    {
        //退出登录
        public Helper.ExitAppHandler ExitAppFunc;

        /// <summary>
        /// Account data read from Tag on Load; the row builder and every click handler share it,
        /// and each handler passes it on as a child dialog's Tag.
        /// </summary>
        private AccResultParam param = null;
        /// <summary>
        /// Value label of the phone row, kept so the PhoneForm callback can show a new number
        /// without rebuilding the form.
        /// </summary>
        private SkinLabel skinLbl_phone;
        /// <summary>
        /// Link label of the phone row; it stays null when that row gets no link, which is the case
        /// for a main account that has a login name.
        /// </summary>
        private SkinLabel skinLbl_phoneLink;

        public AccountInfoForm()
        {
            this.BackColor = Color.White;
            this.CanResize = false;
            this.CaptionHeight = 50;
            this.ClientSize = new Size(400, 280);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "账户信息";
            // The close button is added by hand near the right edge of the 400-wide client area;
            // clicking it closes the form without returning a result.
            SkinPictureBox skinPicBox_close = new SkinPictureBox { Image = Properties.Resources.setclosenew, Location = new Point(370, 18), Size = new Size(14, 14), SizeMode = PictureBoxSizeMode.CenterImage, BackColor = Color.Transparent };
            skinPicBox_close.Click += (s, e) => this.Close();
            skinPicBox_close.MouseMove += LoginUIEventHandler.skinPictureBoxMouseMove;
            skinPicBox_close.MouseLeave += LoginUIEventHandler.skinPictureBoxMouseLeave;
            this.Controls.Add(skinPicBox_close);
            // Rows are built on Load rather than here because callers set Tag in an object
            // initializer, which runs after this constructor.
            this.Load += (s, e) => InitInfo();
        }

        private void InitInfo()
        {
            param = (AccResultParam)this.Tag;
            // Without a Tag the message is shown and the form stays empty apart from the close
            // button.
            if (param == null)
            {
                MsgBox.Show("发生未知错误！");
                return;
            }
            // A blank ParentUserId, or one equal to Uuid.Empty, marks a main account; any other
            // value is a sub-account.
            bool isMain = string.IsNullOrWhiteSpace(param.ParentUserId) || param.ParentUserId == (string)Uuid.Empty;
            //主账号的手机号码即登录名
            string phone = isMain ? param.UserName : param.Phone;
            AddRow(0, "账号", string.IsNullOrWhiteSpace(param.UserName) ? "未设置" : param.UserName, null, null);
            AddRow(1, "昵称", param.NickName, null, null);
            // Link choice: a main account with a login name gets no link, because its phone is the
            // login name; otherwise the link reads 绑定 when no phone is known and 修改 when one is.
            // For example, a sub-account with an empty Phone shows 未绑定 with 绑定.
            skinLbl_phone = AddRow(2, "手机号码", string.IsNullOrWhiteSpace(phone) ? "未绑定" : phone,
                isMain && !string.IsNullOrWhiteSpace(param.UserName) ? null : string.IsNullOrWhiteSpace(phone) ? "绑定" : "修改", Phone_Click);
            // Changing the password is offered only when a login name exists.
            AddRow(3, "密码", "******", string.IsNullOrWhiteSpace(param.UserName) ? null : "修改密码", Pwd_Click);
            // The value shows WxInfo only when WxUnionId is set, and the 设置 link is always
            // present.
            AddRow(4, "微信", string.IsNullOrWhiteSpace(param.WxUnionId) ? "未绑定" : param.WxInfo, "设置", WeChat_Click);
        }

        /// <summary>
        /// 一行：名称、内容和可选的操作链接；返回内容标签
        /// </summary>
        private SkinLabel AddRow(int row, string name, string value, string link, EventHandler click)
        {
            // Rows start 70 px down and are 40 px apart, so row 4 sits at y = 230, inside the
            // 280-high client area.
            int y = 70 + row * 40;
            this.Controls.Add(new SkinLabel { Text = name, Location = new Point(40, y), AutoSize = true, BackColor = Color.Transparent });
            SkinLabel valueLabel = new SkinLabel { Text = value, Location = new Point(130, y), AutoSize = true, BackColor = Color.Transparent };
            this.Controls.Add(valueLabel);
            if (link != null)
            {
                SkinLabel linkLabel = new SkinLabel { Text = link, Location = new Point(300, y), AutoSize = true, BackColor = Color.Transparent, ForeColor = Color.FromArgb(0, 122, 204), Cursor = Cursors.Hand };
                linkLabel.Click += click;
                this.Controls.Add(linkLabel);
                // Only the phone row's link is kept, so the PhoneForm callback can relabel it.
                if (row == 2) skinLbl_phoneLink = linkLabel;
            }
            return valueLabel;
        }

        /// <summary>
        /// 主账号未设置登录名：设置手机号和密码（AddPhoneForm）；子账号：修改手机号码（PhoneForm）
        /// </summary>
        private void Phone_Click(object sender, EventArgs e)
        {
            // Same main-account test as in InitInfo; a main account that reaches this handler has
            // no login name, because otherwise its phone row would have no link.
            if (string.IsNullOrWhiteSpace(param.ParentUserId) || param.ParentUserId == (string)Uuid.Empty)
            {
                AddPhoneForm aForm = new AddPhoneForm() { Tag = param, callBack = ExitAppFunc };
                aForm.ShowDialog();
                aForm.Dispose();
                return;
            }
            PhoneForm pForm = new PhoneForm() { Tag = param };
            // The callback updates both the shared param and the row, and changes the link to 修改
            // now that a number exists; a sub-account's phone row always has a link, so
            // skinLbl_phoneLink is set here.
            pForm.callBack = phone =>
            {
                param.Phone = phone;
                skinLbl_phone.Text = phone;
                skinLbl_phoneLink.Text = "修改";
            };
            pForm.ShowDialog();
            pForm.Dispose();
        }

        private void Pwd_Click(object sender, EventArgs e)
        {
            ModifyPasswordForm mForm = new ModifyPasswordForm() { Tag = param, ExitAppFunc = ExitAppFunc };
            mForm.ShowDialog();
            mForm.Dispose();
        }

        /// <summary>
        /// 微信绑定在账号资料（EditAccountForm）中
        /// </summary>
        private void WeChat_Click(object sender, EventArgs e)
        {
            EditAccountForm form = new EditAccountForm(null) { Tag = param };
            // Wrapped in a lambda so ExitAppFunc is checked for null when the child calls it, not
            // when it is assigned.
            form.ExitAppFunc = () => ExitAppFunc?.Invoke();
            form.ShowDialog();
            form.Dispose();
        }
    }
}
