namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 注册页面. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerRegister
    {
        public static event RegisterHandler eventSend;

        public static void SendMessage(object data, RegisterFromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
