/*
 * Shows a fixed-size alert: the constructor stores a message and upgrade flag, and Load puts the
 * message into the read-only text box in place of the designer text. The close icon and "我知道了"
 * label share a handler that just closes; the OK button first calls ChargeHelper.UserCharge with
 * the flag, then closes.
 */
using System;
using System.Windows.Forms;
using log4net;
using System.Drawing.Imaging;
using RALVORIA.Client.Helper;

namespace RALVORIA.Client.UI_MsgBox
{
    /// <summary>
    /// 提示窗体
    /// </summary>
    public partial class Tip_Form : CCWin.CCSkinMain
    {
        #region 参数定义区域
        //记录是否可升级
        private bool IsUpgrade = false;

        //提示信息
        private string Msg = "";
        #endregion

        #region 界面初始化函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tip_Form(bool isUpgrade, string msg)
        {
            InitializeComponent();
            IsUpgrade = isUpgrade;
            Msg = msg;
        }
      
        /// <summary>
        /// 界面加载方法
        /// </summary>
        private void Tip_Form_Load(object sender, EventArgs e)
        {
            this.skinTxt_AlertInfo.Text = Msg;
        }
        #endregion

        #region 事件定义区域
        
        /// <summary>
        /// 关闭事件处理
        /// </summary>
        private void skinPicBox_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        ///  购买事件处理
        /// </summary>
        private void skinBtn_OK_Click(object sender, EventArgs e)
        {
            ChargeHelper.UserCharge(IsUpgrade);
            this.Close();
        }

        #endregion
    }
}
