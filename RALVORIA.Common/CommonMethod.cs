using Microsoft.Win32;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace RALVORIA.Common
{
    public static class CommonMethod
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private static string biosNumber;

        /// <summary>
        /// Unix time in seconds.
        /// </summary>
        public static int ConvertDateTimeInt(DateTime time)
        {
            return (int)(time.ToUniversalTime() - UnixEpoch).TotalSeconds;
        }

        /// <summary>
        /// Random code of the given length from letters and digits, with at least one letter.
        /// </summary>
        public static string GenerateCode(int length)
        {
            const string letters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            const string chars = letters + "0123456789";
            StringBuilder sb = new StringBuilder(length);
            for (int i = 0; i < length; i++)
                sb.Append(chars[NextInt(chars.Length)]);
            if (length > 0)
                sb[NextInt(length)] = letters[NextInt(letters.Length)];
            return sb.ToString();
        }

        /// <summary>
        /// Four-digit verification or extraction code, "0000".."9999".
        /// </summary>
        public static string GenerateNumberCode()
        {
            return NextInt(10000).ToString("D4");
        }

        /// <summary>
        /// Id of this machine: the operating system's machine id (Windows: MachineGuid of the
        /// registry; otherwise /etc/machine-id), so the client and the service under any account
        /// get the same value.
        /// </summary>
        public static string GetBIOSNumber()
        {
            if (biosNumber == null)
            {
                string id = null;
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                    using (RegistryKey key = hklm.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                        id = key?.GetValue("MachineGuid") as string;
                }
                else
                {
                    foreach (string file in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                        if (File.Exists(file)) { id = File.ReadAllText(file).Trim(); break; }
                }
                biosNumber = (string.IsNullOrWhiteSpace(id) ? GetOldBIOSNumber() : id).Replace("-", string.Empty).ToUpperInvariant();
            }
            return biosNumber;
        }

        /// <summary>
        /// The machine id of older versions: the computer name.
        /// </summary>
        public static string GetOldBIOSNumber()
        {
            return Environment.MachineName.ToUpperInvariant();
        }

        private static int NextInt(int max)
        {
            byte[] bytes = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)max);
        }
    }
}
