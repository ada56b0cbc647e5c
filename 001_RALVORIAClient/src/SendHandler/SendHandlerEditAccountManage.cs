namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 编辑管理员页面操作. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerEditAccountManage
    {
        public static event EditAccountManageHandler eventSend;

        public static void SendMessage(object data, AccountFromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
