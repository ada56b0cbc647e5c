namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 选择分享用户. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerSelUser
    {
        public static event SelUserHandler eventSend;

        public static void SendMessage(object data, FromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
