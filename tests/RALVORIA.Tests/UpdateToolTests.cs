using System;
using System.Text;
using UpdateTool;
using Xunit;

namespace RALVORIA.Tests
{
    public class UpdateToolTests
    {
        static string B64(string s) => Convert.ToBase64String(Encoding.UTF8.GetBytes(s));

        [Fact]
        public void ParseArgs_decodes_each_field_in_order_and_the_flags()
        {
            var args = new[] { "UpdateApp", B64("RALVORIA.Client"), B64(@"C:\App\cachefile\g"), B64(@"C:\App\"), B64("企业云盘"),
                B64("4.2.0.1"), B64("1.修复"), B64("20240101"), B64("RalvoriaService"), "1", "0" };
            UpdateFileInfo info = StartUp.ParseArgs(args);
            Assert.Equal("RALVORIA.Client", info.SoftExeName);
            Assert.Equal(@"C:\App\cachefile\g", info.UpdateFileDir);
            Assert.Equal(@"C:\App\", info.AppDir);
            Assert.Equal("企业云盘", info.SoftName);
            Assert.Equal("4.2.0.1", info.AppVersion);
            Assert.Equal("1.修复", info.Desc);
            Assert.Equal("20240101", info.ResourceName);
            Assert.Equal("RalvoriaService", info.ServiceName);
            Assert.True(info.ForcedUp);
            Assert.False(info.ifTestVersion);
        }

        [Fact]
        public void ParseArgs_leaves_flags_false_without_trailing_args_and_throws_on_bad_input()
        {
            var args = new[] { "UpdateApp", B64("a"), B64("b"), B64("c"), B64("d"), B64("1.0"), B64("e"), B64("f"), B64("g") };
            UpdateFileInfo info = StartUp.ParseArgs(args);
            Assert.False(info.ForcedUp);
            Assert.False(info.ifTestVersion);
            Assert.Throws<FormatException>(() => StartUp.ParseArgs(new[] { "UpdateApp", "not base64!", B64("b"), B64("c"), B64("d"), B64("1.0"), B64("e"), B64("f"), B64("g") }));
            Assert.Throws<IndexOutOfRangeException>(() => StartUp.ParseArgs(new[] { "UpdateApp", B64("a") }));
        }
    }
}
