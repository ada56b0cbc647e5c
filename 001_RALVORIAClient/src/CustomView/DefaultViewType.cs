/*
 * View choices after List continue by one: Details is 0x702C, Thumbnails 0x702D, Tiles 0x702E.
 */
using System.Collections.Generic;

namespace RALVORIA.Client.CustomView
{
    public enum DefaultViewType
    {
        Icons = 0x7029,
        List = 0x702B,
        Details,
        Thumbnails,
        Tiles,
    }
}
