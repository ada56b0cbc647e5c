/*
 * Checks the shared helpers: MD5 hashing, the two reversible encryptions and their failure modes,
 * INI reading and writing with case-insensitive names and deletion by null, and how Uuid reads and
 * writes JSON.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using RALVORIA.Client.Model;
using RALVORIA.Common;
using RALVORIA.Common.FileTools;
using Xunit;

namespace RALVORIA.Tests
{
    public class CommonTests
    {
        [Fact]
        public void EncryptMD5_gives_the_lower_case_hex_the_server_stores_and_Md5_the_same()
        {
            // The digest is 32 lower-case hex characters, the form the server compares.
            Assert.Equal("e10adc3949ba59abbe56e057f20f883e", DEncrypt.EncryptMD5("123456"));
            // Md5.EncryptMd5 gives the same digest for the same text, including non-ASCII
            // characters.
            Assert.Equal(DEncrypt.EncryptMD5("密码Ab!1"), Md5.EncryptMd5("密码Ab!1"));
            // null is accepted without an exception.
            Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", DEncrypt.EncryptMD5(null));
        }

        [Fact]
        public void Encrypt_round_trips_as_base64_and_bad_input_fails()
        {
            string text = "{\"Id\":\"a+b/c=\",\"Name\":\"企业云盘\"}";
            string cipher = DEncrypt.Encrypt(text);
            // FromBase64String throws on anything that is not base64, so this line is the format
            // check.
            Convert.FromBase64String(cipher);
            Assert.NotEqual(text, cipher);
            Assert.Equal(text, DEncrypt.Decrypt(cipher));
            // Empty input decrypts to empty instead of throwing.
            Assert.Equal("", DEncrypt.Decrypt(""));
            Assert.ThrowsAny<Exception>(() => DEncrypt.Decrypt("not a cipher"));
            // Both text that is not base64 and well-formed base64 that is not a valid cipher make
            // Decrypt throw.
            Assert.ThrowsAny<Exception>(() => DEncrypt.Decrypt(Convert.ToBase64String(new byte[16])));

            string stored = DEncrypt.ParametEncrypt("13800000000");
            // ParametEncrypt and Encrypt give different ciphers for the same text.
            Assert.NotEqual(cipher, DEncrypt.ParametEncrypt(text));
            Assert.Equal("13800000000", DEncrypt.ParametDecrypt(stored));
            // Unlike Decrypt, ParametDecrypt returns "" on bad input rather than throwing.
            Assert.Equal("", DEncrypt.ParametDecrypt("garbage left by another version"));
        }

        [Fact]
        public void INI_reads_writes_and_falls_back_to_the_default()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = dir + "\\SysSet.ini";
            try
            {
                Assert.Equal("d", INI.ReadString("SysSet", "UserName", "d", file));
                // A successful write returns 1.
                Assert.Equal(1, INI.WritePrivateProfileString("SysSet", "UserName", "13800000000", file));
                INI.WritePrivateProfileString("Other", "UserName", "x", file);
                INI.WritePrivateProfileString("SysSet", "NickName", "张三", file);
                // Names match case-insensitively: this overwrites UserName in SysSet while keeping
                // the spelling first written, as the file lines show.
                INI.WritePrivateProfileString("sysset", "username", "13900000000", file);

                Assert.Equal("13900000000", INI.ReadString("SysSet", "UserName", "", file));
                Assert.Equal("张三", INI.ReadString("SYSSET", "nickname", "", file));
                Assert.Equal("x", INI.ReadString("Other", "UserName", "", file));
                Assert.Equal("0", INI.ReadString("SysSet", "IsManager", "0", file));
                // A null default reads back as "".
                Assert.Equal("", INI.ReadString("None", "UserName", null, file));
                Assert.Equal(new[] { "[SysSet]", "UserName=13900000000", "NickName=张三", "[Other]", "UserName=x" },
                    File.ReadAllLines(Path.Combine(dir, "SysSet.ini")));

                // A null value deletes that key, and a null key with a null value deletes the
                // whole Other section.
                INI.WritePrivateProfileString("SysSet", "NickName", null, file);
                INI.WritePrivateProfileString("Other", null, null, file);
                Assert.Equal(new[] { "[SysSet]", "UserName=13900000000" }, File.ReadAllLines(Path.Combine(dir, "SysSet.ini")));
                // A write into a directory that does not exist returns 0.
                Assert.Equal(0, INI.WritePrivateProfileString("SysSet", "A", "1", Path.Combine(dir, "missing", "SysSet.ini")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Uuid_is_text_in_json_and_null_or_blank_is_Empty()
        {
            var user = Client.Helper.Server.DeserializeJsonToObject<UserResultParam>(
                "{\"Id\":\"9F1C2D3E-0000-4000-8000-000000000001\",\"ParentUserId\":null}");
            // Uuid equality ignores case: upper-case JSON matches lower-case text.
            Assert.True(user.Id == new Uuid("9f1c2d3e-0000-4000-8000-000000000001"));
            Assert.True(user.ParentUserId == Uuid.Empty);
            Assert.Equal("00000000-0000-0000-0000-000000000000", (string)Uuid.Empty);
            // Blank text and default(Uuid) both equal Empty.
            Assert.Equal(Uuid.Empty, new Uuid(" "));
            Assert.Equal(Uuid.Empty, default(Uuid));
            Assert.NotEqual(Uuid.NewUuid(), Uuid.NewUuid());

            string json = JsonConvert.SerializeObject(user);
            // Id is written as text in the form it was read, and the empty ParentUserId is written
            // as all zeros.
            Assert.Contains("\"Id\":\"9F1C2D3E-0000-4000-8000-000000000001\"", json);
            Assert.Contains("\"ParentUserId\":\"00000000-0000-0000-0000-000000000000\"", json);
        }
    }
}
