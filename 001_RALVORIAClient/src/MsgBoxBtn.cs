/*
 * Button sets numbered 0 to 3 in declaration order.
 */
namespace RALVORIA.Client
{
    public enum MsgBoxBtn
    {
        OK,
        OKCancel,
        YesNo,
        YesNoCancel
    }
}
