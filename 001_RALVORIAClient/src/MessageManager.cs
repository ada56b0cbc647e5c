/*
 * Wraps the MvvmLight Messenger.Default: MessageEntity carries a type tag and an untyped payload.
 * Recipients register a callback with or without a string token, and sends reach the registrations
 * whose token matches. The async helpers queue work through DispatcherHelper so that it runs on
 * the UI thread.
 */
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using System;

namespace RALVORIA.Client
{
    public class MessageEntity
    {
        public MessageType messageType { get; set; }
        public object Message { get; set; }
    }
    public static class MessageManager
    {
        /// <summary>
        /// Any earlier registration of this action by this recipient is removed before this one
        /// is added; other recipients keep their registrations.
        /// </summary>
        public static void InitMessage(object recipient, Action<MessageEntity> action)
        {
            Messenger.Default.Unregister<MessageEntity>(recipient, action);
            Messenger.Default.Register(recipient, action);
        }
        /// <summary>
        /// Unlike the token-less overload, this one unregisters nothing first, so each call adds
        /// another registration.
        /// </summary>
        public static void InitMessage(object recipient, string token, Action<MessageEntity> action)
        {
            Messenger.Default.Register(recipient, token, action);
        }
        public static void SendMessage(MessageEntity message)
        {
            Messenger.Default.Send(message);
        }
        public static void SendMessage(MessageEntity message, string token)
        {
            Messenger.Default.Send(message, token);
        }
        /// <summary>
        /// This removes every registration the recipient holds, whatever the message type or token.
        /// </summary>
        public static void UnInitMessage(object recipient)
        {
            Messenger.Default.Unregister(recipient);
        }
        public static void UnInitMessage<T>(object recipient)
        {
            Messenger.Default.Unregister<T>(recipient);
        }
        public static void SendMsgAsync(MessageEntity message, string token)
        {
            // CheckBeginInvokeOnUI runs the send at once when already on the UI thread. Otherwise
            // it queues the send there and returns without waiting.
            DispatcherHelper.CheckBeginInvokeOnUI(() => { Messenger.Default.Send(message, token); });
        }
        public static void SendMsg(Action action)
        {
            // A null action is ignored, but it is still queued to the UI thread.
            DispatcherHelper.CheckBeginInvokeOnUI(() => { if (action != null) action(); });
        }
    }
}
