/*
 * Shows fixed service terms; the agree button sets DialogResult to OK, which closes a modally
 * shown form and reports acceptance to its caller.
 */
using CCWin;
using System;

namespace RALVORIA.Client
{
    /// <summary>
    /// 服务条款（注册页“服务条款”链接打开）
    /// </summary>
    public partial class ServiceTermForm : CCSkinMain
    {
        public ServiceTermForm()
        {
            InitializeComponent();
        }

        private void skinBtn_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
