/*
 * Checks the update path between the client and UpdateTool. UpgradeHelper.GetUpdateArguments
 * builds a command line of Base64 arguments, and StartUp.ParseArgs reads it back. UpHelper builds
 * the package URL, unpacks a package, copies it over the app folder and clears old caches. A login
 * with an older client version gets an Upgrade_App message. UpHelper reads the static
 * UpdateFileInfo.updatefileinfo, so each test sets it before calling. LoginUpgradeTests edits the
 * test client's config file, runs the login through ClientProcess.Run and restores the file
 * afterwards.
 */
using ICSharpCode.SharpZipLib.Zip;
using RALVORIA.Client.Controller;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Model;
using RALVORIA.Client.SendHandler;
using RALVORIA.Client.SendHandler.HelperClass;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UpdateTool;
using UpdateTool.Base;
using Xunit;
using SoftUpdateInfo = RALVORIA.Client.UI_Base.WPF.Base.SoftUpdateInfo;

namespace RALVORIA.Tests
{
    public class UpdateToolTests
    {
        /// <summary>
        /// ParseArgs expects each argument as UTF-8 text in Base64, as the FormatException case
        /// below shows.
        /// </summary>
        static string B64(string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s));

        [Fact]
        public void ParseArgs_leaves_flags_false_without_trailing_args_and_throws_on_bad_input()
        {
            // The verb, then eight values in the order the next test reads them: exe name, update
            // folder, app folder, software name, version, description, resource name and service
            // name.
            var args = new[] { "UpdateApp", B64("a"), B64("b"), B64("c"), B64("d"), B64("1.0"), B64("e"), B64("f"), B64("g") };
            UpdateFileInfo info = StartUp.ParseArgs(args);
            // No ninth or tenth value is given, so ForcedUp and ifTestVersion keep their default
            // false.
            Assert.False(info.ForcedUp);
            Assert.False(info.ifTestVersion);
            // "not base64!" holds characters outside the Base64 alphabet, and the decoding error
            // reaches the caller.
            Assert.Throws<FormatException>(() => StartUp.ParseArgs(new[] { "UpdateApp", "not base64!", B64("b"), B64("c"), B64("d"), B64("1.0"), B64("e"), B64("f"), B64("g") }));
            // Too few entries surface as IndexOutOfRangeException from the array access.
            Assert.Throws<IndexOutOfRangeException>(() => StartUp.ParseArgs(new[] { "UpdateApp", B64("a") }));
        }

        [Fact]
        public void Client_arguments_reach_the_tool_in_place_also_with_an_empty_desc()
        {
            // An empty description is tried besides a filled one, because an empty argument would
            // vanish when the line is split below.
            foreach (string desc in new[] { "", "1.修复" })
            {
                var suf = new SoftUpdateInfo { SoftName = "企业云盘", AppVersion = new Version("4.2.0.1"), Desc = desc, ResourceName = "20240101", ServiceName = "RalvoriaService", ifTestVersion = true };
                string line = UpgradeHelper.GetUpdateArguments("RALVORIA.Client", @"C:\App\cachefile\g", @"C:\App\", suf);
                // The command line as the tool's Main gets it: blanks between arguments collapse.
                string[] args = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal("UpdateApp", args[0]);
                UpdateFileInfo info = StartUp.ParseArgs(args);
                Assert.Equal("RALVORIA.Client", info.SoftExeName);
                Assert.Equal(@"C:\App\cachefile\g", info.UpdateFileDir);
                Assert.Equal(@"C:\App\", info.AppDir);
                Assert.Equal("企业云盘", info.SoftName);
                Assert.Equal("4.2.0.1", info.AppVersion);
                // An empty description travels as the text "null". It still takes a place on the
                // line, so the arguments after it keep their positions.
                Assert.Equal(desc == "" ? "null" : desc, info.Desc);
                Assert.Equal("20240101", info.ResourceName);
                Assert.Equal("RalvoriaService", info.ServiceName);
                // suf sets no ForcedUp, yet the line carries it as true.
                Assert.True(info.ForcedUp);
                Assert.True(info.ifTestVersion);
            }
        }

        [Fact]
        public void Package_url_is_the_remote_url_with_the_test_channel_and_the_exe_name()
        {
            // The test channel adds an UpdateTest segment before the exe name, and the resource
            // name becomes the zip's file name. Comparing AbsoluteUri compares the URL in
            // canonical form.
            UpdateFileInfo.updatefileinfo = new UpdateFileInfo { SoftExeName = "RALVORIA.Client", ifTestVersion = true };
            Assert.Equal("http://product-upgrade.example/UpdateTest/RALVORIA.Client/20240101.zip", new Uri(UpHelper.GetDownloadUrl("20240101")).AbsoluteUri);
            UpdateFileInfo.updatefileinfo.ifTestVersion = false;
            Assert.Equal("http://product-upgrade.example/RALVORIA.Client/20240101.zip", new Uri(UpHelper.GetDownloadUrl("20240101")).AbsoluteUri);
        }

        [Fact]
        public void Package_is_unzipped_copied_over_the_app_folder_and_older_caches_are_removed()
        {
            // A unique temp root per run; it is deleted in finally whether the asserts pass or
            // not.
            string root = Path.Combine(Path.GetTempPath(), "upd" + Guid.NewGuid().ToString("N"));
            string appDir = Path.Combine(root, "app"), cache = Path.Combine(appDir, "cachefile"), updateDir = Path.Combine(cache, "new");
            string pkg = Path.Combine(root, "pkg");
            // The package holds a folder named after the resource, containing lib/a.dll with
            // "new", plus a top-level readme.txt. The app folder holds an older a.dll.
            Directory.CreateDirectory(Path.Combine(pkg, "20240101", "lib"));
            Directory.CreateDirectory(Path.Combine(cache, "old"));
            Directory.CreateDirectory(Path.Combine(appDir, "lib"));
            Directory.CreateDirectory(updateDir);
            File.WriteAllText(Path.Combine(pkg, "20240101", "lib", "a.dll"), "new");
            File.WriteAllText(Path.Combine(pkg, "readme.txt"), "top");
            File.WriteAllText(Path.Combine(appDir, "lib", "a.dll"), "old");
            string zip = Path.Combine(updateDir, "20240101.zip"), temp = Path.Combine(updateDir, "temp");
            // The zip is built recursively with no filter and placed in the update folder, inside
            // cachefile next to the stale "old" folder.
            new FastZip().CreateZip(zip, pkg, true, null);
            // ClearOtherUpdateDirs works from these two folders.
            UpdateFileInfo.updatefileinfo = new UpdateFileInfo { UpdateFileDir = updateDir, AppDir = appDir };
            var errors = new List<Exception>();
            try
            {
                // The steps of UpgadeS once the package is downloaded, in its order.
                UpHelper.UnZipFile(zip, temp, errors.Add);
                // The resource folder is copied first, so lib/a.dll replaces the old copy. Then
                // the whole unpacked folder is copied, which brings readme.txt along.
                UpHelper.CopyDirectory(Path.Combine(temp, "20240101"), appDir, errors.Add);
                UpHelper.CopyDirectory(temp, appDir, errors.Add);
                // Every cachefile folder other than the current update folder is removed: "old"
                // goes, and the folder holding the zip stays.
                UpHelper.ClearOtherUpdateDirs();
                Assert.Empty(errors);
                Assert.Equal("new", File.ReadAllText(Path.Combine(appDir, "lib", "a.dll")));
                Assert.Equal("top", File.ReadAllText(Path.Combine(appDir, "readme.txt")));
                Assert.False(Directory.Exists(Path.Combine(cache, "old")));
                Assert.True(File.Exists(zip));

                // A broken package is reported to the caller, not thrown.
                File.WriteAllText(zip, "not a zip");
                // The failure is passed to errors.Add. errors was still empty, so exactly one
                // entry means one reported failure.
                UpHelper.UnZipFile(zip, temp, errors.Add);
                Assert.Single(errors);
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }

    /// <summary>
    /// The login-time version check against the server stand-in, whose ClientVersion is 1.0.0.0
    /// (the tests' client Version, so the other login tests go on to the main window).
    /// </summary>
    public class LoginUpgradeTests : IClassFixture<StubServerFixture>
    {
        /// <summary>
        /// One StubServerFixture is shared by every test in the class through IClassFixture.
        /// </summary>
        readonly StubServerFixture server;

        public LoginUpgradeTests(StubServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void A_login_with_another_version_than_the_server_answers_offers_its_download()
        {
            // The client's Version setting, as the client reads it at its start.
            string config = Path.Combine(ClientProcess.Bin, "RALVORIA.Tests.exe.config"), text = File.ReadAllText(config);
            File.WriteAllText(config, text.Replace("<add key=\"Version\" value=\"1.0.0.0\" />", "<add key=\"Version\" value=\"0.9.0.0\" />"));
            try
            {
                ClientProcess.Run(server, OlderClientLogsIn);
            }
            finally
            {
                File.WriteAllText(config, text);
            }
        }

        internal static void OlderClientLogsIn()
        {
            var sent = new List<Tuple<FromEnum, string>>();
            // The second argument of eventSend is cast to FromEnum, and the data is kept as text.
            SendHandlerLogin.eventSend += (data, msg) => sent.Add(Tuple.Create((FromEnum)msg, data.ToString()));
            new LoginThreadEvent(null).Login(new User_Param { Username = "13800000000", Password = "abc123456", LoginType = LoginTypeEnum.Account, ParentLoginUserName = "" });
            // Single requires that the login sent exactly one message, the upgrade offer.
            Assert.Equal(FromEnum.Upgrade_App, sent.Single().Item1);
            // The offered package is the server's HostUrl, then Upgrade/Files, then the exe name
            // with .zip.
            Assert.Equal(Server.HostUrl + "Upgrade/Files/RALVORIA.Client.zip", sent.Single().Item2);
        }
    }
}
