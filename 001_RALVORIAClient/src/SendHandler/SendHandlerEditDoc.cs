namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 在线编辑文档. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerEditDoc
    {
        public static event EditDocHandler eventSend;

        public static void SendMessage(object data, FromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
