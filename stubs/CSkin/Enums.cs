// Stand-in for the enums of the CSkin skin library (CCWin), with the values the client uses.
using System;

namespace CCWin
{
    public enum TitleType { None, Title, Effect, EffectTitle, Effect_02, BoxShadow, Translucent, Contrast }
}

namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Hover, Pressed, Focused }

    public enum RoundStyle { None, All, Left, Right, Top, Bottom }
}

namespace CCWin.SkinControl
{
    public enum DrawStyle { None, Img, Draw }

    public enum ArtTextStyle { None, Border, Relievo, Forme, Anamorphosis }

    public enum AnimationType { None, HorizSlide }

    [Flags]
    public enum ChatListItemIcon { Small = 0, top = 1, bottom = 2, left = 8, right = 16 }
}

namespace CCWin.Win32
{
    /// <summary>Marker: the client imports this namespace and uses no type of it.</summary>
    internal static class NamespaceMarker { }
}
