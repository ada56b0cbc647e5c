/*
 * Folder view modes count up by one from 0x7028, so Thumbstrip is 0x702F.
 */
using System.Collections.Generic;

namespace RALVORIA.Client.CustomView
{
    public enum FolderViewMode
    {
        Default = 0x7028,
        Icon,
        SmallIcon,
        List,
        Details,
        Thumbnails,
        Title,
        Thumbstrip,
    }
}
