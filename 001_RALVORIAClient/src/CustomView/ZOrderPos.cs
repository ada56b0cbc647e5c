/*
 * Lists window z-order placement values as named integers, two of them negative.
 */
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Effects;

namespace RALVORIA.Client.CustomView
{
    public enum ZOrderPos 
    {
        HWND_TOP = 0,
        HWND_BOTTOM = 1,
        HWND_TOPMOST = -1,
        HWND_NOTOPMOST = -2
    }
}
