namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 文件提取密码. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerFilePwd
    {
        public static event FilePwdHandler eventSend;

        public static void SendMessage(object data, FromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
