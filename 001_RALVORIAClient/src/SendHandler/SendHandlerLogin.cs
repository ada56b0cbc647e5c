namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 登录页面. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerLogin
    {
        public static event LoginHandler eventSend;

        public static void SendMessage(object data, FromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
