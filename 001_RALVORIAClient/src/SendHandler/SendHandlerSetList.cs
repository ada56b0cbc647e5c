namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 引用设置页面. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerSetList
    {
        public static event SetListHandler eventSend;

        public static void SendMessage(object data, FromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
