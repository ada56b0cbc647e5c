namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 管理员页面操作. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerAccountManage
    {
        public static event AccountManageHandler eventSend;

        public static void SendMessage(object data, AccountFromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
