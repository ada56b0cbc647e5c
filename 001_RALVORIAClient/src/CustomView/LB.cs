/*
 * Holds the single list-box message value LB_SETCARETINDEX, 0x019E.
 */
namespace RALVORIA.Client.CustomView
{
    public enum LB
    {
        LB_SETCARETINDEX = 0x019E
    }
}
