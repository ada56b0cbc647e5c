namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 编辑角色. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerEditRole
    {
        public static event EditRoleHandler eventSend;

        public static void SendMessage(object data, AccountFromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
