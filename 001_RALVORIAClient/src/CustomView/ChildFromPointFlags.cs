/*
 * Bit flags on distinct bits, so OR-combining them skips invisible, disabled and transparent
 * children.
 */
namespace RALVORIA.Client.CustomView
{
    public enum ChildFromPointFlags
    {
        CWP_ALL = 0x0000,
        CWP_SKIPINVISIBLE = 0x0001,
        CWP_SKIPDISABLED = 0x0002,
        CWP_SKIPTRANSPARENT = 0x0004
    }
}
