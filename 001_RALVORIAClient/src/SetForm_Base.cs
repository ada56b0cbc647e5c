/*
 * A settings dialog loads the saved configuration and a few ini keys into hidden checkboxes, and
 * writes them back when the user confirms. Each checkbox is mirrored by a picture box that shows
 * the fx_selected or fx_default image, and clicking the picture box toggles both. The Load handler
 * fills the controls, applies the scan-login rules, and takes the account parameter from Tag. It
 * then fetches the SMS backup-reminder flag on a pool thread and applies it to the UI through
 * BeginInvoke. Confirm saves the local settings first, then sends the reminder to the server only
 * if it changed, and closes the form.
 */
using CCWin;
using RALVORIA.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace RALVORIA.Client
{
    public partial class SetForm_Base : CCSkinMain
    {
        /// <summary>
        /// Subscribes the shared dialog-closed handler and does all control filling in Load, after
        /// InitializeComponent has created the controls.
        /// </summary>
        public SetForm_Base()
        {
            InitializeComponent();
            //将窗体关闭时间，关联到对话框窗体关闭事件UI操作
            this.FormClosed += new FormClosedEventHandler(UIEventHandler.MainUIEventHandler.ShowDialogFormClosed);
            //窗体加载事件
            this.Load += (s, e) =>
            {
                //系统配置信息
                Model.Syscfg cfgObj = Helper.CfgHelper.GetCfgInfo();

                //读取基础配置数据
                skinChkbox_startup.Checked = cfgObj.AppStartup;
                //设置状态图
                skinPicbox_startup.Image = cfgObj.AppStartup ? Properties.Resources.fx_selected : Properties.Resources.fx_default;

                skinChkbox_news.Checked = cfgObj.AppMsgRemind;
                skinPicbox_news.Image = cfgObj.AppMsgRemind ? Properties.Resources.fx_selected : Properties.Resources.fx_default;

                skinChkbox_upload.Checked = cfgObj.AppUploadRemind;
                skinPicbox_upload.Image = cfgObj.AppUploadRemind ? Properties.Resources.fx_selected : Properties.Resources.fx_default;


                skinChkbox_download.Checked = cfgObj.AppDownRemind;
                skinPicbox_download.Image = cfgObj.AppDownRemind ? Properties.Resources.fx_selected : Properties.Resources.fx_default;

                skinChkbox_del.Checked = cfgObj.AppDelRemind;
                skinPicbox_del.Image = cfgObj.AppDelRemind ? Properties.Resources.fx_selected : Properties.Resources.fx_default;



                // The path box is read-only, so this value changes only through the folder dialog.
                skinText_path.Text = cfgObj.AppDownloadPath;
                
                //是否记住密码
                string isRem_value = Tools.FileTools.ReadSysSetIniString("IsRemember");
                // A blank value gives false, "-1" or "0" gives false, and any other non-blank
                // text, such as "1" written by the confirm handler, gives true. The conversion
                // always receives a literal "true" or "false".
                cfgObj.AutoRememberPwd = Convert.ToBoolean(!String.IsNullOrWhiteSpace(isRem_value) ? (isRem_value == "-1" || isRem_value == "0") ? "false" : "true" : "false");
                //显示 是否微信绑定
                string is_wx_binding_value = Tools.FileTools.ReadSysSetIniString("WxBind");
                // The raw ini text is converted, so it has to be a boolean literal such as the
                // "True" or "False" that bool.ToString() writes on confirm.
                cfgObj.SevenAuth = Convert.ToBoolean(!String.IsNullOrWhiteSpace(is_wx_binding_value) ? is_wx_binding_value : "false");
                //扫码登录  控制登录 是否记住密码
                string wxscaned = Tools.FileTools.ReadSysSetIniString("WxScanQr");
                bool isScanQr = Convert.ToBoolean(!string.IsNullOrWhiteSpace(wxscaned) ? wxscaned : "false");
                // After a scan login, remember-password and auto-login are forced off and locked,
                // and seven-day authorization stays clickable only if already bound. Otherwise
                // seven-day authorization is cleared and locked.
                if (isScanQr)
                {
                    cfgObj.AutoRememberPwd = false;
                    skinpicbox_rempwd.Enabled = false;
                    if (!cfgObj.SevenAuth) { skinPicBox_sevenauth.Enabled = false; }
                    cfgObj.AppLogin = false;
                    skinPictbox_login.Enabled = false;
                }
                else
                {
                    skinPicBox_sevenauth.Enabled = false;
                    cfgObj.SevenAuth = false;
                }

                // These controls are set after the branch above so they show the forced values
                // rather than the stored ones.
                skinCheckBox_rempwd.Checked = cfgObj.AutoRememberPwd;
                skinpicbox_rempwd.Image = cfgObj.AutoRememberPwd ? Properties.Resources.fx_selected : Properties.Resources.fx_default;
                skinCheckBox_sevenauth.Checked = cfgObj.SevenAuth;
                skinPicBox_sevenauth.Image = cfgObj.SevenAuth ? Properties.Resources.fx_selected : Properties.Resources.fx_default;

                skinChkbox_login.Checked = cfgObj.AppLogin;
                skinPictbox_login.Image = cfgObj.AppLogin ? Properties.Resources.fx_selected : Properties.Resources.fx_default;

                //添加弱提示短信
                  System.Threading.ThreadPool.QueueUserWorkItem(p =>
                  {
                      string msg = string.Empty;
                      // Runs on a pool thread. Result 1 means success, and Msg is then parsed as a
                      // boolean; any other result treats the reminder as off.
                      RALVORIA.Common.ApiResult<string> result = Biz.AccountBiz.GetBackupReminder(out msg);
                      if (result.Result == 1)
                      {
                          this.MSMRemind = cfgObj.MSMRemind = Convert.ToBoolean(result.Msg);

                      }
                      else
                      {
                          this.MSMRemind = cfgObj.MSMRemind = false;
                      }
                      // wantMSMRemind takes the loaded value, so the save path can compare the two
                      // fields and send an update only when the user changed the choice.
                      wantMSMRemind = MSMRemind;
                      // Control updates are marshalled to the UI thread because this lambda runs
                      // on a pool thread.
                      this.BeginInvoke(new Action(() =>
                      {
                          SMS_CheckBox.Checked = cfgObj.MSMRemind;
                          SMS_PictureBox.Image = cfgObj.MSMRemind ? Properties.Resources.fx_selected : Properties.Resources.fx_default;
                      }));
                  }, null);

                // The caller has to place a Model.AccResultParam in Tag before the form loads. A
                // null Tag only shows an error box and leaves the form open, and the SMS click
                // handler reads this field.
                param = (Model.AccResultParam)this.Tag;
                if (param == null)
                {
                    MsgBox.Show("发生未知异常", "错误提示", MsgBoxIcon.Error);
                }
            };
        }

        /// <summary>
        /// Account data taken from Tag during Load; SMS_PictureBox_Click uses it to check for a
        /// bound phone number.
        /// </summary>
        Model.AccResultParam param;

        /// <summary>
        /// Reads a fresh configuration object and overwrites only the fields this dialog owns. The
        /// SMS reminder is not part of this local save and goes to the server separately.
        /// </summary>
        private void skinBtn_sure_Click(object sender, EventArgs e)
        {
            //获取配置信息
            Model.Syscfg cfgObj = Helper.CfgHelper.GetCfgInfo();

            cfgObj.AppStartup = this.skinChkbox_startup.Checked;
            cfgObj.AppLogin = this.skinChkbox_login.Checked;
            cfgObj.AppMsgRemind = this.skinChkbox_news.Checked;
            cfgObj.AppUploadRemind = this.skinChkbox_upload.Checked;
            cfgObj.AppDownRemind = this.skinChkbox_download.Checked;
            cfgObj.AppDelRemind = this.skinChkbox_del.Checked;
            cfgObj.AutoRememberPwd = this.skinCheckBox_rempwd.Checked;
            cfgObj.SevenAuth = this.skinCheckBox_sevenauth.Checked;

            // The path box is read-only and filled from the folder dialog; a blank value is saved
            // as it is, without creating a directory.
            string downpath = this.skinText_path.Text.Trim();
            // Creates the chosen directory if it no longer exists, so the saved download path
            // points at a real folder.
            if (!string.IsNullOrEmpty(downpath) && !System.IO.Directory.Exists(downpath))
            {
                System.IO.Directory.CreateDirectory(downpath);
            }
            cfgObj.AppDownloadPath = downpath;//配置默认文件下载路径

            // "1" and "0" match what the Load parser reads back as true and false. WxBind is
            // stored as "True" or "False".
            Tools.FileTools.WriteSysSetIniString("IsRemember", cfgObj.AutoRememberPwd ? "1" : "0");
            Tools.FileTools.WriteSysSetIniString("WxBind", cfgObj.SevenAuth.ToString());

            //保存配置数据
            Helper.CfgHelper.SaveCfgInfo(cfgObj);
            string msg = string.Empty;
            // The server call runs off the UI thread, and the form closes only after it returns,
            // so the dialog stays open while the request is pending.
            System.Threading.ThreadPool.QueueUserWorkItem(s =>
            {
                // Sends only when the wanted value differs from the loaded one.
                // SMS_CheckBox.Checked is read here on the pool thread.
                if (MSMRemind != wantMSMRemind)
                {
                    MSMRemind = cfgObj.MSMRemind = SMS_CheckBox.Checked;
                    RALVORIA.Common.ApiResult<string> reuslt = Biz.AccountBiz.BackupReminder(cfgObj.MSMRemind, out msg);
                    // A failed update shows the returned message, and the form still closes
                    // afterwards.
                    if (reuslt.Result != 1)
                    {
                        MsgBox.Show(msg);
                    }
                }
                this.BeginInvoke(new Action(() =>
                {
                    this.Close();
                }));
            }, null);
        }


        private void skinBtn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void skinPicbox_startup_Click(object sender, EventArgs e)
        {
            skinChkbox_startup.Checked = !skinChkbox_startup.Checked;
            skinPicbox_startup.Image = skinChkbox_startup.Checked ? Properties.Resources.fx_selected : Properties.Resources.fx_default;

        }


        /// <summary>
        /// Turning auto-login on also turns remember-password on. Together with
        /// skinbox_rempwd_Click, this keeps auto-login from being on while remember-password is
        /// off.
        /// </summary>
        private void skinPictbox_login_Click(object sender, EventArgs e)
        {
            skinChkbox_login.Checked = !skinChkbox_login.Checked;
            skinPictbox_login.Image = skinChkbox_login.Checked ? Properties.Resources.fx_selected : Properties.Resources.fx_default;
            if (skinChkbox_login.Checked)
            {
                skinCheckBox_rempwd.Checked = true;
                skinpicbox_rempwd.Image = Properties.Resources.fx_selected;
            }
           
        }

        private void skinPicbox_news_Click(object sender, EventArgs e)
        {
            skinChkbox_news.Checked = !skinChkbox_news.Checked;
            skinPicbox_news.Image = skinChkbox_news.Checked ? Properties.Resources.fx_selected : Properties.Resources.fx_default;

        }

        private void skinPicbox_upload_Click(object sender, EventArgs e)
        {
            skinChkbox_upload.Checked = !skinChkbox_upload.Checked;
            skinPicbox_upload.Image = skinChkbox_upload.Checked ? Properties.Resources.fx_selected : Properties.Resources.fx_default;

        }

        private void skinPicbox_download_Click(object sender, EventArgs e)
        {
            skinChkbox_download.Checked = !skinChkbox_download.Checked;
            skinPicbox_download.Image = skinChkbox_download.Checked ? Properties.Resources.fx_selected : Properties.Resources.fx_default;

        }

        private void skinPic_del_Click(object sender, EventArgs e)
        {
            skinChkbox_del.Checked = !skinChkbox_del.Checked;
            skinPicbox_del.Image = skinChkbox_del.Checked ? Properties.Resources.fx_selected : Properties.Resources.fx_default;

        }

        /// <summary>
        /// Also wired to double-clicking the path box. The selected folder is created if missing,
        /// and cancelling the dialog leaves the path unchanged.
        /// </summary>
        private void skinBtn_chgdir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.Description = "请选择文件路径";
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string foldPath = folderBrowserDialog1.SelectedPath;
                if (!System.IO.Directory.Exists(foldPath))
                {
                    System.IO.Directory.CreateDirectory(foldPath);
                }
                skinText_path.Text = foldPath;
            }
        }

        /// <summary>
        /// Turning remember-password off also clears auto-login, which is the other half of the
        /// coupling in skinPictbox_login_Click.
        /// </summary>
        private void skinbox_rempwd_Click(object sender, EventArgs e)
        {
            skinCheckBox_rempwd.Checked = !skinCheckBox_rempwd.Checked;
            skinpicbox_rempwd.Image = skinCheckBox_rempwd.Checked ? Properties.Resources.fx_selected : Properties.Resources.fx_default;
            if (!skinCheckBox_rempwd.Checked)
            {
                skinChkbox_login.Checked = false;
                skinPictbox_login.Image = Properties.Resources.fx_default;
            }
        }

        private void skinPicBox_sevenauth_Click(object sender, EventArgs e)
        {
            this.skinCheckBox_sevenauth.Checked = !this.skinCheckBox_sevenauth.Checked;
            if (!skinCheckBox_sevenauth.Checked)
            {
                skinPicBox_sevenauth.Image = this.skinCheckBox_sevenauth.Checked ? Properties.Resources.fx_selected : Properties.Resources.fx_default;
            }
        }

        /// <summary>
        /// MSMRemind is the server-side value as loaded or last sent; wantMSMRemind is the choice the
        /// user currently wants.
        /// </summary>
        bool MSMRemind = false;
        bool wantMSMRemind = false;
        /// <summary>
        /// Checking the box requires a bound phone. When ParentUserId equals (string)Uuid.Empty,
        /// UserName is tested; otherwise Phone is tested. If that value is blank, the check is
        /// reverted and the method returns before the image update, so the picture stays on
        /// fx_default.
        /// </summary>
        private void SMS_PictureBox_Click(object sender, EventArgs e)
        {
            SMS_CheckBox.Checked = !SMS_CheckBox.Checked;
            if (SMS_CheckBox.Checked)
            {
                wantMSMRemind = true;
                if (param.ParentUserId == (string)Uuid.Empty)
                {
                    if (string.IsNullOrWhiteSpace(param.UserName))
                    {
                        MsgBox.Show("您还没有绑定手机号,请在账户信息中绑定手机号后，再使用");
                        SMS_CheckBox.Checked = false;
                        wantMSMRemind = false;
                        return;
                    }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(param.Phone))
                    {
                        MsgBox.Show("您还没有绑定手机号,请在账户信息中绑定手机号后，再使用");
                        SMS_CheckBox.Checked = false;
                        wantMSMRemind = false;
                        return;
                    }
                }
            }
            else
            {
                wantMSMRemind = false;
            }
           
            // Reached only on a successful check or an uncheck, and it sets the image to match the
            // final checkbox state.
            SMS_PictureBox.Image = SMS_CheckBox.Checked ? Properties.Resources.fx_selected : Properties.Resources.fx_default;
        }

    }
}
