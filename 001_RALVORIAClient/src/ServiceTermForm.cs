using System.Windows.Forms;

namespace RALVORIA.Client
{
    /// <summary>
    /// 服务条款: the terms-of-service dialog that the registration form opens from its "agree" link.
    /// </summary>
    public class ServiceTermForm : CCWin.CCSkinMain
    {
        public ServiceTermForm()
        {
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Text = "服务条款";
            this.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill });
            this.Controls.Add(ok);
            this.AcceptButton = ok;
        }
    }
}
