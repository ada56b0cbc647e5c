/*
 * Notification codes are stored in a long as the 32-bit unsigned form of -601 and below, so they
 * are positive. For example, -601 becomes 0xFFFFFDA7 and CDN_TYPECHANGE becomes 0xFFFFFDA1.
 */
namespace RALVORIA.Client.CustomView
{
    public enum DialogChangeStatus : long
    {
        CDN_FIRST = unchecked((uint)(-601)),
        CDN_INITDONE = unchecked((uint)(-601)),
        CDN_SELCHANGE = CDN_INITDONE - 1,
        CDN_FOLDERCHANGE = CDN_INITDONE - 2,
        CDN_SHAREVIOLATION = CDN_INITDONE - 3,
        CDN_HELP = CDN_INITDONE - 4,
        CDN_FILEOK = CDN_INITDONE - 5,
        CDN_TYPECHANGE = CDN_INITDONE - 6
    }
}
