namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 在线新增文档. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerNewDoc
    {
        public static event NewDocHandler eventSend;

        public static void SendMessage(object data, FromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
