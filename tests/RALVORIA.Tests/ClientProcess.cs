using RALVORIA.Client;
using RALVORIA.Client.Helper;
using RALVORIA.StubServer;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RALVORIA.Tests
{
    /// <summary>
    /// Test helper: runs a step of a client test in a child process (this assembly is an exe),
    /// so the client sees its own folder as the program's folder (SysSet.ini, .exe.config) and
    /// starts fresh, as it does when a user starts it. A step is a static method; it fails
    /// by throwing. Steps of one test run one after the other, like successive starts.
    /// </summary>
    public static class ClientProcess
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Runs step in a child; fresh removes the settings a former start left.</summary>
        public static int Run(StandIn server, Action step, bool fresh = true, bool expectExit = true)
        {
            if (fresh)
                File.Delete(Path.Combine(Bin, "SysSet.ini"));
            var psi = new ProcessStartInfo("mono", "RALVORIA.Tests.exe " + step.Method.DeclaringType.FullName + " " + step.Method.Name)
            { WorkingDirectory = Bin, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["RALVORIA_HOST"] = server.Url;
            // As start-client.sh runs the client: its paths use "\\".
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (!Directory.Exists("/dev/snd"))
                psi.EnvironmentVariables["ALSA_CONFIG_PATH"] = Path.GetFullPath(Path.Combine(Bin, "../../../../../stubs/alsa-null.conf"));
            psi.EnvironmentVariables["RALVORIA_DATA"] = server.DataDir;
            // The child resets its own settings: saving a configuration in the test host would reload the host's.
            psi.EnvironmentVariables["RALVORIA_FRESH"] = fresh.ToString();
            var output = new System.Text.StringBuilder();
            using (Process child = new Process { StartInfo = psi })
            {
                // Read by events: a client the step starts (sign out) keeps the pipes open.
                child.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                child.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                child.Start();
                child.BeginOutputReadLine();
                child.BeginErrorReadLine();
                if (!child.WaitForExit(60000))
                {
                    // Left running, it would pass for the client at the single-instance check of a later start.
                    child.Kill();
                    lock (output) Assert.True(false, "the client step did not end\n" + output);
                }
                if (expectExit)
                {
                    child.WaitForExit();
                    lock (output) Assert.True(child.ExitCode == 0, output.ToString());
                }
                return child.ExitCode;
            }
        }

        /// <summary>The data folder of the stand-in that a child is given.</summary>
        public static string Data => Environment.GetEnvironmentVariable("RALVORIA_DATA");

        /// <summary>In a child: the stand-in's state once it meets done (see StandIn.Until).</summary>
        public static State Saved(Func<State, bool> done = null)
        {
            return StandIn.Until(Data, done ?? (s => true));
        }

        /// <summary>The child's entry: args = class and method of the step.</summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // The stand-in's address in the program's settings, as start-client.sh puts it there; the
            // client and the backup service read it from there.
            var settings = new Dictionary<string, string> { { "HostUrl", Environment.GetEnvironmentVariable("RALVORIA_HOST") } };
            if (Environment.GetEnvironmentVariable("RALVORIA_FRESH") == bool.TrueString)
                settings["AppLogin"] = "false";
            CfgHelper.AddConfig(settings);
            int code = 0;
            try
            {
                typeof(ClientProcess).Assembly.GetType(args[0]).GetMethod(args[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            }
            catch (TargetInvocationException ex)
            {
                Console.Error.WriteLine(ex.InnerException);
                code = 1;
            }
            // Ends here, with the step's forms open: Mono's shutdown would abort the client's worker
            // threads, and one whose catch reports to a form (Invoke) waits for good on the message
            // loop that no longer runs.
            Environment.Exit(code);
        }

        #region 窗体操作 (in the child)

        /// <summary>Lets the forms work (Ui.WaitFor, which answers the message boxes) until done holds.</summary>
        public static void Until(Func<bool> done, string what = "")
        {
            if (!Ui.WaitFor(done))
                throw new TimeoutException("waited in vain for " + what);
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>A click on a control without a click method of its own (picture box, label).</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        public static Main MainForm()
        {
            return Application.OpenForms.OfType<Main>().FirstOrDefault();
        }

        /// <summary>Names in the main list once it has loaded.</summary>
        public static string[] Rows(Main main)
        {
            DataGridView grid = Get<DataGridView>(main, "skinDgv_main");
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileName"].Value.ToString()).ToArray();
        }

        /// <summary>The path bar's texts: the root name, then each folder.</summary>
        public static string[] PathBar(Main main)
        {
            return Get<Control>(main, "skinPanel_path").Controls.OfType<Label>().Select(l => l.Text).ToArray();
        }

        /// <summary>Shows the login form, as Program does, on its account or sub-account panel.</summary>
        public static Login ShowLogin()
        {
            Login login = new Login();
            IntPtr handle = login.Handle;
            login.Show();
            Application.DoEvents();
            return login;
        }

        /// <summary>Logs in with account and password through the login form (main account, or a sub-account of parent).</summary>
        public static Login LogIn(string name, string password, string parent = null, bool remember = false)
        {
            Login login = ShowLogin();
            Click(Get<Control>(login, "skinPicbox_4"));
            bool sub = parent != null;
            if (sub)
            {
                Click(Get<Control>(login, "skinPicbox_2"));
                Get<Control>(login, "skinTxt_pName").Text = parent;
            }
            Get<Control>(login, sub ? "skinTxt_cName" : "skinTxt_zName").Text = name;
            Get<Control>(login, sub ? "skinTxt_cPwd" : "skinTxt_zPwd").Text = password;
            Get<CheckBox>(login, sub ? "skinChk_cSavePwd" : "skinChk_zSavePwd").Checked = remember;
            Get<Button>(login, sub ? "btnLogin_c" : "btnLogin_z").PerformClick();
            return login;
        }

        /// <summary>Waits until the main window has listed its first folder.</summary>
        public static Main WaitForMain()
        {
            Until(() => MainForm() != null && Rows(MainForm()).Length > 0, "the main window and its list");
            return MainForm();
        }

        #endregion
    }
}
