// Stand-in for CCWin.CCSkinMain, CCWin.SkinToolTip and CCWin.SkinControl.GeneralUtil of the CSkin skin library.
// CCSkinMain is a plain Form: its caption and border styling members are stored only.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public class CCSkinMain : Form
    {
        public Font CaptionFont { get; set; }
        public int CaptionHeight { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowDrawIcon { get; set; }
        public Point TitleOffset { get; set; }
        public TitleType EffectCaption { get; set; }
        public bool CanResize { get; set; }
        public Color EffectBack { get; set; }
        public int EffectWidth { get; set; }
        public bool DropBack { get; set; }
        public int Radius { get; set; }
        public Color BorderColor { get; set; }
        public Size CloseBoxSize { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color TitleColor { get; set; }
        public bool TitleSuitColor { get; set; }
    }

    /// <summary>A ToolTip that draws itself: the forms set OwnerDraw and handle no Draw event.</summary>
    public class SkinToolTip : ToolTip
    {
        public SkinToolTip(IContainer cont) : base(cont)
        {
            Draw += (sender, e) =>
            {
                e.DrawBackground();
                e.DrawBorder();
                e.DrawText();
            };
        }
    }
}

namespace CCWin.SkinControl
{
    public static class GeneralUtil
    {
        public static bool IsNull(this object obj)
        {
            return obj == null;
        }
    }
}
