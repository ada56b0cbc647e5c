using System;

namespace RALVORIA.Client.SendHandler
{
    /// <summary>
    /// 主界面. SendMessage raises eventSend with the payload as sender and the enum as msg; the
    /// overload with a callback raises callBackEventSend, whose receiver reports the choice back.
    /// </summary>
    public static class SendHandlerMain
    {
        public static event MainHandler eventSend;

        public static event MainCallBackHandler callBackEventSend;

        public static void SendMessage(object data, FromEnum type)
        {
            eventSend?.Invoke(data, type);
        }

        public static void SendMessage(object data, FromEnum type, Action<CopyFormEnum, bool> callBack)
        {
            callBackEventSend?.Invoke(data, type, callBack);
        }
    }
}
