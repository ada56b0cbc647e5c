/*
 * Opens the reset-password form with Tag set to true and checks that the main-account panel is
 * shown while the sub-account panel stays hidden.
 */
using System.Windows.Forms;
using RALVORIA.Client;
using Xunit;

namespace RALVORIA.Tests
{
    public class ClientFormTests
    {
        [Fact]
        public void ResetPwdForm_loads_with_stand_ins_and_resources_and_shows_the_main_account_panel()
        {
            using (var form = new ResetPwdForm { Tag = true })
            {
                form.Show();
                // DoEvents lets the form's load handlers run before visibility is read.
                Application.DoEvents();
                Assert.True(form.Controls.Find("skinPanel_zInfo", true)[0].Visible);
                Assert.False(form.Controls.Find("skinPanel_cInfo", true)[0].Visible);
                form.Close();
            }
        }
    }
}
