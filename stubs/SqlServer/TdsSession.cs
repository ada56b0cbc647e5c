/*
 * SQL Server stand-in (see Program): one client connection, in TDS 7.4 without encryption. It answers
 * PRELOGIN (encryption not supported), LOGIN7 (user name and password checked against the stand-in's
 * own), SQL batches, RPC calls of sp_executesql and attentions. Integers in tokens are little-endian;
 * packet headers and PRELOGIN offsets are big-endian.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace RALVORIA.StubSqlServer
{
    public class TdsSession
    {
        /// <summary>SQL_Latin1_General_CP1_CI_AS: LCID 0x0409 with its flags, sort id 52.</summary>
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private static readonly Regex ListSql = new Regex(@"^\s*select\s+name\s+from\s+master\.(dbo)?\.sysdatabases(\s+where\s+dbid\s*>\s*(?<min>\d+))?\s*;?\s*$", RegexOptions.IgnoreCase);

        private static readonly Regex BackupSql = new Regex(@"^\s*backup\s+database\s+(?<db>@\w+|\[[^\]]+\]|\w+)\s+to\s+disk\s*=\s*(?<file>@\w+|N?'(?:[^']|'')*')\s*;?\s*$", RegexOptions.IgnoreCase);

        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private int packetSize = 4096;
        private byte packetId;
        private string database = "master";

        public TdsSession(TcpClient client)
        {
            this.client = client;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte type;
                byte[] message;
                while ((message = Read(out type)) != null)
                {
                    if (type == 0x12) Send(PreLogin());
                    else if (type == 0x10) { if (!Login(message)) break; }
                    else if (type == 0x01) Send(Execute(Encoding.Unicode.GetString(message, I32(message, 0), message.Length - I32(message, 0)), null, false));
                    else if (type == 0x03) Send(Rpc(message));
                    else if (type == 0x06) Send(Done(0xFD, 0x20, 0, 0));
                    else break;
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            finally
            {
                client.Close();
            }
        }

        /// <summary>One message: the payloads of its packets up to the one marked end of message; null at the end of the stream.</summary>
        private byte[] Read(out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            do
            {
                if (!ReadFull(header)) { type = 0; return null; }
                byte[] payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadFull(payload)) { type = 0; return null; }
                message.Write(payload, 0, payload.Length);
            } while ((header[1] & 0x01) == 0);
            type = header[0];
            return message.ToArray();
        }

        private bool ReadFull(byte[] buffer)
        {
            for (int done = 0, n; done < buffer.Length; done += n)
                if ((n = stream.Read(buffer, done, buffer.Length - done)) == 0) return false;
            return true;
        }

        /// <summary>Sends a reply (packet type 4) in packets of the negotiated size.</summary>
        private void Send(byte[] reply)
        {
            int chunk = packetSize - 8;
            for (int at = 0; at == 0 || at < reply.Length; at += chunk)
            {
                int length = Math.Min(chunk, reply.Length - at);
                bool last = at + length >= reply.Length;
                byte[] packet = new byte[length + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[5] = 51;
                packet[6] = ++packetId;
                Buffer.BlockCopy(reply, at, packet, 8, length);
                stream.Write(packet, 0, packet.Length);
            }
        }

        private static byte[] PreLogin()
        {
            // Options VERSION, ENCRYPTION (2: not supported), INSTOPT, THREADID, MARS (off), then their data.
            byte[][] data = { new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            MemoryStream reply = new MemoryStream();
            int offset = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++)
            {
                reply.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)data[i].Length }, 0, 5);
                offset += data[i].Length;
            }
            reply.WriteByte(0xFF);
            foreach (byte[] d in data) reply.Write(d, 0, d.Length);
            return reply.ToArray();
        }

        /// <summary>LOGIN7: checks the login and the database asked for; false when refused.</summary>
        private bool Login(byte[] m)
        {
            packetSize = Math.Max(512, Math.Min(32767, I32(m, 8)));
            string user = Field(m, 40);
            byte[] password = new byte[U16(m, 46) * 2];
            for (int i = 0; i < password.Length; i++)
            {
                int b = m[U16(m, 44) + i] ^ 0xA5;
                password[i] = (byte)((b << 4) | (b >> 4));
            }
            string db = Field(m, 68);
            if (db.Length == 0) db = "master";
            string held = Array.Find(Program.Databases(), name => string.Equals(name, db, StringComparison.OrdinalIgnoreCase));

            BinaryWriter w = Writer();
            if (!string.Equals(user, Program.UserID, StringComparison.OrdinalIgnoreCase) || Encoding.Unicode.GetString(password) != Program.Password)
                Message(w, 0xAA, 18456, 14, "Login failed for user '" + user + "'.");
            else if (held == null)
            {
                Message(w, 0xAA, 4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.");
                Message(w, 0xAA, 18456, 14, "Login failed for user '" + user + "'.");
            }
            else
            {
                database = held;
                EnvChange(w, 1, database, "master");
                EnvChange(w, 2, "us_english", "");
                EnvChange(w, 4, packetSize.ToString(), "4096");
                w.Write((byte)0xE3);
                w.Write((ushort)(1 + 1 + Collation.Length + 1));
                w.Write((byte)7);
                w.Write((byte)Collation.Length);
                w.Write(Collation);
                w.Write((byte)0);
                const string program = "SQL Server stand-in";
                w.Write((byte)0xAD);
                w.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
                w.Write(new byte[] { 1, 0x74, 0x00, 0x00, 0x04 });
                BVarChar(w, program);
                w.Write(new byte[] { 11, 0, 0x0B, 0xB8 });
                w.Write(Done(0xFD, 0, 0, 0));
                Send(Bytes(w));
                return true;
            }
            w.Write(Done(0xFD, 0x02, 0, 0));
            Send(Bytes(w));
            return false;
        }

        /// <summary>An RPC call of sp_executesql: the statement, its parameter declarations, then the named parameters.</summary>
        private byte[] Rpc(byte[] m)
        {
            int p = I32(m, 0);
            int nameLength = U16(m, p);
            p += 2;
            // Of the well-known procedure ids, only 10 (sp_executesql) is understood, and any
            // other id or procedure name ends in error 2812. SQL Server also takes the others,
            // such as sp_prepare.
            string proc = nameLength == 0xFFFF ? (U16(m, p) == 10 ? "sp_executesql" : "#" + U16(m, p)) : Encoding.Unicode.GetString(m, p, nameLength * 2);
            p += (nameLength == 0xFFFF ? 2 : nameLength * 2) + 2;
            List<string> values = new List<string>();
            Dictionary<string, string> named = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            while (p < m.Length)
            {
                string name = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
                p += 1 + m[p] * 2 + 1;
                // Any parameter type but nvarchar stops the whole call here, while SQL Server
                // accepts every parameter type.
                if (m[p] != 0xE7) return Error(true, 8016, "The SQL Server stand-in takes nvarchar parameters only (type 0x" + m[p].ToString("X2") + ").");
                int length = U16(m, p + 1 + 2 + 5);
                p += 1 + 2 + 5 + 2;
                string value = length == 0xFFFF ? null : Encoding.Unicode.GetString(m, p, length);
                if (length != 0xFFFF) p += length;
                values.Add(value);
                if (name.StartsWith("@")) named[name] = value;
            }
            if (proc != "sp_executesql" || values.Count == 0) return Error(true, 2812, "Could not find stored procedure '" + proc + "'.");
            return Execute(values[0], named, true);
        }

        /// <summary>Runs one statement; a batch ends in DONE, a procedure call in RETURNSTATUS and DONEPROC.</summary>
        private byte[] Execute(string sql, Dictionary<string, string> parameters, bool proc)
        {
            BinaryWriter w = Writer();
            Match match = ListSql.Match(sql);
            if (match.Success)
            {
                // The dbid here is just the 1-based position of a name in Program.Databases(), not
                // the number SQL Server keeps for each database. For example, with six names and
                // "where dbid > 4", only the fifth and sixth names come back, and DONE counts 2
                // rows.
                int min = match.Groups["min"].Success ? int.Parse(match.Groups["min"].Value) : 0;
                w.Write((byte)0x81);
                w.Write((ushort)1);
                w.Write(0u);
                w.Write((ushort)0);
                w.Write((byte)0xE7);
                w.Write((ushort)256);
                w.Write(Collation);
                BVarChar(w, "name");
                string[] names = Program.Databases();
                int rows = 0;
                for (int dbid = min + 1; dbid <= names.Length; dbid++, rows++)
                {
                    w.Write((byte)0xD1);
                    w.Write((ushort)(names[dbid - 1].Length * 2));
                    w.Write(Encoding.Unicode.GetBytes(names[dbid - 1]));
                }
                return End(w, proc, 0x10, 0xC1, rows);
            }
            match = BackupSql.Match(sql);
            // Only the sysdatabases listing and BACKUP DATABASE ... TO DISK run. Any other
            // statement gets error 102, the number SQL Server gives for incorrect syntax, even
            // where SQL Server would run it.
            if (!match.Success) return Error(proc, 102, "The SQL Server stand-in does not run this statement: " + sql);
            string db = Value(match.Groups["db"].Value, parameters);
            string file = Value(match.Groups["file"].Value, parameters);
            if (db == null || file == null) return Error(proc, 137, "Must declare the scalar variable used in: " + sql);
            // The "backup" is a plain copy of the .mdf file of that name in Program.DataDir,
            // overwriting any existing target file, rather than the backup set SQL Server writes.
            // The database is looked up only as a file, not among Program.Databases().
            string source = Path.Combine(Program.DataDir, db + ".mdf");
            if (!File.Exists(source)) return Error(proc, 911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            try
            {
                File.Copy(source, Program.WindowsPaths ? file.Replace('\\', '/') : file, true);
            }
            catch (Exception ex)
            {
                return Error(proc, 3201, "Cannot open backup device '" + file + "'. Operating system error: " + ex.Message + " BACKUP DATABASE is terminating abnormally.");
            }
            return End(w, proc, 0, 0, 0);
        }

        /// <summary>A variable's value, or the text of a literal name or string.</summary>
        private static string Value(string token, Dictionary<string, string> parameters)
        {
            if (token.StartsWith("@")) { string value; return parameters != null && parameters.TryGetValue(token, out value) ? value : null; }
            if (token.StartsWith("[")) return token.Substring(1, token.Length - 2);
            if (token.EndsWith("'")) return token.Substring(token.IndexOf('\'') + 1, token.Length - token.IndexOf('\'') - 2).Replace("''", "'");
            return token;
        }

        private byte[] Error(bool proc, int number, string text)
        {
            BinaryWriter w = Writer();
            Message(w, 0xAA, number, 16, text);
            return End(w, proc, 0x02, 0, 0);
        }

        private static byte[] End(BinaryWriter w, bool proc, int status, int command, long rows)
        {
            if (proc)
            {
                w.Write(Done(0xFF, status, command, rows));
                w.Write((byte)0x79);
                w.Write(status == 0x02 ? 1 : 0);
                w.Write(Done(0xFE, status & 0x02, 0xE0, 0));
            }
            else w.Write(Done(0xFD, status, command, rows));
            return Bytes(w);
        }

        private static byte[] Done(int token, int status, int command, long rows)
        {
            BinaryWriter w = Writer();
            w.Write((byte)token);
            w.Write((ushort)status);
            w.Write((ushort)command);
            w.Write(rows);
            return Bytes(w);
        }

        /// <summary>An ERROR (0xAA) or INFO (0xAB) token.</summary>
        private static void Message(BinaryWriter w, byte token, int number, byte severity, string text)
        {
            const string server = "127.0.0.1";
            w.Write(token);
            w.Write((ushort)(4 + 1 + 1 + 2 + text.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            w.Write(number);
            w.Write((byte)1);
            w.Write(severity);
            w.Write((ushort)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
            BVarChar(w, server);
            BVarChar(w, "");
            w.Write(1);
        }

        private static void EnvChange(BinaryWriter w, byte type, string value, string old)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + 1 + value.Length * 2 + 1 + old.Length * 2));
            w.Write(type);
            BVarChar(w, value);
            BVarChar(w, old);
        }

        private static void BVarChar(BinaryWriter w, string text)
        {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }

        /// <summary>A string of LOGIN7 whose offset and length (in characters) stand at position at.</summary>
        private static string Field(byte[] m, int at) => Encoding.Unicode.GetString(m, U16(m, at), U16(m, at + 2) * 2);

        private static int U16(byte[] m, int at) => m[at] | (m[at + 1] << 8);

        private static int I32(byte[] m, int at) => BitConverter.ToInt32(m, at);

        private static BinaryWriter Writer() => new BinaryWriter(new MemoryStream());

        private static byte[] Bytes(BinaryWriter w) => ((MemoryStream)w.BaseStream).ToArray();
    }
}
