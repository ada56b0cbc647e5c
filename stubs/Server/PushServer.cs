// Part of the server stand-in (see Program.cs): the push-message socket (PushPort of App.config, which
// Config/GetConfigInfo hands the client). Framing as in the client's socket library (stubs/TCPLibrary):
// a 4-byte little-endian length N, then N bytes: the 4-byte MsgyType and the content; a text (MsgyType 0)
// is the UTF-16 JSON of RALVORIA.Common.SoctetMessage. A client registers its user with a "Register"
// message; Push sends that user's connections a "Send" notice naming the sender.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RALVORIA.StubServer
{
    public static class PushServer
    {
        private const int Text = 0;

        /// <summary>Open connections and the user each registered (null until it does).</summary>
        private static readonly Dictionary<TcpClient, string> clients = new Dictionary<TcpClient, string>();

        /// <summary>The port listened on (PushPort, or a free one when it is 0).</summary>
        public static int Port;

        public static void Start(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients)
                        clients[client] = null;
                    new Thread(() => Read(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true, Name = "PushServer" }.Start();
        }

        /// <summary>Sends every connection of user toUserId a notice from user "from" (a file it shared).</summary>
        public static void Push(string toUserId, User from)
        {
            byte[] content = Encoding.Unicode.GetBytes(JsonConvert.SerializeObject(new { MsgType = "Send", ifExit = false, SendUserId = from.Id, SendUserName = from.NickName }));
            List<TcpClient> to;
            lock (clients)
                to = clients.Where(c => string.Equals(c.Value, toUserId, StringComparison.OrdinalIgnoreCase)).Select(c => c.Key).ToList();
            foreach (TcpClient client in to)
            {
                try
                {
                    lock (client)
                    {
                        BinaryWriter writer = new BinaryWriter(client.GetStream());
                        writer.Write(4 + content.Length);
                        writer.Write(Text);
                        writer.Write(content);
                        writer.Flush();
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("push to " + toUserId + ": " + ex.Message);
                }
            }
        }

        private static void Read(TcpClient client)
        {
            try
            {
                BinaryReader reader = new BinaryReader(client.GetStream());
                while (true)
                {
                    int length = reader.ReadInt32();
                    int type = reader.ReadInt32();
                    byte[] content = reader.ReadBytes(length - 4);
                    if (content.Length < length - 4)
                        break;
                    if (type != Text)
                        continue;
                    JObject message = JObject.Parse(Encoding.Unicode.GetString(content));
                    if ((string)message["MsgType"] == "Register")
                        lock (clients)
                            clients[client] = (string)message["RegisterUserId"];
                }
            }
            catch (Exception)
            {
            }
            lock (clients)
                clients.Remove(client);
            client.Close();
        }
    }
}
