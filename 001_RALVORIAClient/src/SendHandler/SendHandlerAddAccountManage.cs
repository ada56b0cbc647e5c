namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 添加管理员页面操作. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerAddAccountManage
    {
        public static event AddAccountManageHandler eventSend;

        public static void SendMessage(object data, AccountFromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
