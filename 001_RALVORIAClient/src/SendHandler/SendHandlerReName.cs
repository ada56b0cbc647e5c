namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 文件重命名. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerReName
    {
        public static event ReNameHandler eventSend;

        public static void SendMessage(object data, FileEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
