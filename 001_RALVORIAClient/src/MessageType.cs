/*
 * Message kinds numbered by declaration order: CloseShareWindow is 0, SetForm 1.
 */
namespace RALVORIA.Client
{
    public enum MessageType
    {
        CloseShareWindow,//关闭分享和扫码窗口
        SetForm,
    }
}
