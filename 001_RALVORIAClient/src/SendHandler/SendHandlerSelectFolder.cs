namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 刷新选中文件夹. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerSelectFolder
    {
        public static event SelectFolderHandler eventSend;

        public static void SendMessage(object data, FromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
