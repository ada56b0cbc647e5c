using System;

namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 复制文件窗口. CopyForm subscribes to eventSend (sender, msg).
    /// </summary>
    public static class SendHandlerCopyFile
    {
        public static event Action<object, object> eventSend;
    }
}
