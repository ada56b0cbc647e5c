namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 计划列表操作. SendMessage raises eventSend with the payload as sender and the enum as msg.
    /// </summary>
    public static class SendHandlerPlanLog
    {
        public static event PlanLogHandler eventSend;

        public static void SendMessage(object data, FromEnum type)
        {
            eventSend?.Invoke(data, type);
        }
    }
}
