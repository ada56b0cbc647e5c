/*
 * Holds the WebSocket server IP and port as strings that start empty rather than null.
 */
namespace RALVORIA.Client.Model
{
    public class ConfigInfo
    {
        /// <summary>
        /// 服务器IP
        /// </summary>
        public string WebSocketIp { get; set; } = string.Empty;

        /// <summary>
        /// 服务器端口号
        /// </summary>
        public string WebSocketPort { get; set; } = string.Empty;
    }
}
