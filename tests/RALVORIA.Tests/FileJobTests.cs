using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALVORIA.Client;
using RALVORIA.Client.Biz;
using RALVORIA.Client.Entity;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler.HelperClass;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using Xunit;

namespace RALVORIA.Tests
{
    /// <summary>The file jobs of the main window (issue 8), against the server stand-in.</summary>
    [Collection("SysSet.ini")]
    public class FileJobTests : IDisposable
    {
        readonly StandIn server = new StandIn();
        readonly string hostUrl = Client.Helper.Server.HostUrl;

        // FileTools keeps SysSet.ini beside the entry program (here the test host), SendApi beside
        // the program's assemblies; in the client both are one folder.
        readonly string[] inis = { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysSet.ini"), Path.Combine(Application.StartupPath, "SysSet.ini") };

        public FileJobTests()
        {
            server.Start().SignIn(StandIn.MainName);
            var main = server.User(StandIn.MainName);
            foreach (var key in new[] { "Total=" + main.Total, "FileSizeSUM=0", "NickName=" + main.NickName, "IsManager=1" })
                File.AppendAllText(inis[0], key + Environment.NewLine);
            File.Copy(inis[0], inis[1], true);
        }

        public void Dispose()
        {
            Array.ForEach(inis, File.Delete);
            server.Dispose();
            Client.Helper.Server.HostUrl = hostUrl;
        }

        /// <summary>The listing of the root folder, as the main window asks for it.</summary>
        static List<FilesEntity> Root()
        {
            string msg;
            var list = new FileMessageBiz().GetFileList(new SearchFilesListParam(FileTools.ReadSysSetIniString("FilesId"), FileTools.ReadSysSetIniString("ParentUserId"), true, FileLevel.system), out msg);
            Assert.True(list.Result == 1, msg);
            return list.Msg.ToList();
        }

        static FilesEntity NewFolder(string name)
        {
            string msg;
            new FileMessageBiz().Add_FolderListview(new Add_FolderListview_Param { filesid = FileTools.ReadSysSetIniString("FilesId"), foldername = name }, out msg);
            return Root().Single(f => f.Name == name);
        }

        static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(25);
            }
        }

        [Fact]
        public void Rename_dialog_renames_the_file()
        {
            FilesEntity folder = NewFolder("报告");
            using (var form = new ReName_Form { Tag = folder })
            {
                form.Show();
                Application.DoEvents();
                Control text = form.Controls.Find("skinTxt_name", true)[0];
                Assert.Equal("报告", text.Text);
                text.Text = "报告2026";
                ((Button)form.Controls.Find("skinBtn_sure", true)[0]).PerformClick();
                Pump(() => form.DialogResult == DialogResult.OK);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Contains(Root(), f => f.Id == folder.Id && f.Name == "报告2026");
        }
    }
}
