namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 设置页面回显. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerSetMessage
    {
        public static event SetMessageHandler eventSend;

        public static void SendMessage(object data, FromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
