/*
 * Icon kinds spaced by tens, from Info at 10 to Error at 50.
 */
namespace RALVORIA.Client
{
    public enum MsgBoxIcon
    {
        Info = 10,
        Success = 20,
        Question = 30,
        Warning = 40,
        Error = 50
    }
}
