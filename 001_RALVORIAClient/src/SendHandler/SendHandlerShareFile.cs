namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 分享文件操作. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerShareFile
    {
        public static event ShareFileHandler eventSend;

        public static void SendMessage(object data, FromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
