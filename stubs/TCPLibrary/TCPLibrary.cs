// Stand-in for TCPLibrary: a thin message client over System.Net.Sockets.
// Connect(ip, port) connects on a worker thread and raises Connected with the connection's proxy, or with
// null when the connection fails; received messages raise MessageReceived; the end of the connection raises
// DisConnected.
// Wire format (the server stand-in speaks the same): each message is a 4-byte little-endian length N, then
// N bytes: the MsgyType as a 4-byte little-endian integer, then the content.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TCPLibrary.Abstracts;

namespace TCPLibrary
{
    public enum MsgyType { 文本, 图片, 视频, 语音 }
}

namespace TCPLibrary.Abstracts
{
    public abstract class ZMessage
    {
    }

    public abstract class ZProxySocket
    {
        public string RemoteIP { get; protected set; }

        public int RemotePort { get; protected set; }
    }
}

namespace TCPLibrary.DefaultImplements
{
    public class BaseMessage : ZMessage
    {
        public BaseMessage(MsgyType msgType, byte[] msgContent)
        {
            MsgType = msgType;
            MsgContent = msgContent;
        }

        public MsgyType MsgType { get; private set; }

        public byte[] MsgContent { get; private set; }
    }

    public class BaseProxySocket : ZProxySocket, IDisposable
    {
        private readonly TcpClient client;
        private readonly BinaryWriter writer;

        internal BaseProxySocket(TcpClient client)
        {
            this.client = client;
            writer = new BinaryWriter(client.GetStream());
            IPEndPoint remote = (IPEndPoint)client.Client.RemoteEndPoint;
            RemoteIP = remote.Address.ToString();
            RemotePort = remote.Port;
        }

        public void SendMessage(BaseMessage message)
        {
            lock (writer)
            {
                writer.Write(4 + message.MsgContent.Length);
                writer.Write((int)message.MsgType);
                writer.Write(message.MsgContent);
                writer.Flush();
            }
        }

        /// <summary>Reads the next message; null at the end of the connection.</summary>
        internal BaseMessage Receive(BinaryReader reader)
        {
            try
            {
                int length = reader.ReadInt32();
                MsgyType type = (MsgyType)reader.ReadInt32();
                byte[] content = reader.ReadBytes(length - 4);
                return content.Length == length - 4 ? new BaseMessage(type, content) : null;
            }
            catch (IOException)
            {
                return null;
            }
            catch (ObjectDisposedException)
            {
                return null;
            }
        }

        public void CloseConnection()
        {
            client.Close();
        }

        public void Dispose()
        {
            client.Close();
        }
    }

    public class BaseClientSocket
    {
        public event Action<ZProxySocket> Connected;

        public event Action<ZProxySocket> DisConnected;

        public event Action<ZProxySocket, ZMessage> MessageReceived;

        public void Connect(string ip, int port)
        {
            new Thread(() => Run(ip, port)) { IsBackground = true, Name = "BaseClientSocket" }.Start();
        }

        private void Run(string ip, int port)
        {
            BaseProxySocket proxy;
            BinaryReader reader;
            try
            {
                TcpClient client = new TcpClient();
                client.Connect(ip, port);
                proxy = new BaseProxySocket(client);
                reader = new BinaryReader(client.GetStream());
            }
            catch (Exception)
            {
                Connected?.Invoke(null);
                return;
            }
            Connected?.Invoke(proxy);
            BaseMessage message;
            while ((message = proxy.Receive(reader)) != null)
                MessageReceived?.Invoke(proxy, message);
            proxy.Dispose();
            DisConnected?.Invoke(proxy);
        }
    }
}

namespace StriveEngine.Tcp.Passive
{
    public interface ITcpPassiveEngine
    {
        void SendMessageToServer(byte[] msg);
    }
}

namespace TCPClient
{
    /// <summary>Marker: the client imports this namespace and uses no type of it.</summary>
    internal static class NamespaceMarker { }
}

namespace TCPClient.Class
{
    /// <summary>Marker: the client imports this namespace and uses no type of it.</summary>
    internal static class NamespaceMarker { }
}

namespace TCPClient.Models
{
    /// <summary>Marker: the client imports this namespace and uses no type of it.</summary>
    internal static class NamespaceMarker { }
}
