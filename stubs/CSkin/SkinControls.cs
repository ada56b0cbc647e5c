// Stand-in for the CSkin skin library's controls that extend a WinForms control with styling only
// (CCWin.SkinControl.SkinButton, SkinLabel, SkinPanel, SkinPictureBox, SkinCheckBox, SkinRadioButton,
// SkinComboBox, SkinDataGridView, SkinTabControl, SkinTabPage, SkinToolStrip, SkinContextMenuStrip,
// SkinProgressBar, SkinListBox, SkinListBoxItem). Each is the WinForms control it extends; the styling
// members are stored only. A SkinButton of DrawStyle.Img paints its back image, a thin frame and its
// text. Owner-drawn combo and list boxes draw their items' text themselves.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public class SkinButton : Button
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public DrawStyle DrawType { get; set; }
        public Color BorderColor { get; set; }
        public Color BaseColor { get; set; }
        public Rectangle BackRectangle { get; set; }
        public bool Palace { get; set; }
        public int Radius { get; set; }
        public Color DownBaseColor { get; set; }
        public Color MouseBaseColor { get; set; }
        public bool IsDrawBorder { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public Color InnerBorderColor { get; set; }
        public bool FadeGlow { get; set; }
        public bool IsDrawGlass { get; set; }
        public Size BorderInflate { get; set; }
        public Color GlowColor { get; set; }

        private bool hover, down;

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { down = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }

        /// <summary>
        /// DrawStyle.Img: the state's back image stretched over the button, a thin frame and the text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Only DrawStyle.Img is drawn here. Any other DrawType, or Img with no image, falls
            // back to the plain WinForms button, unlike CSkin, which also paints its other styles
            // itself from BaseColor and the other styling members.
            Image back = DrawType == DrawStyle.Img ? (down ? DownBack : hover ? MouseBack : null) ?? NormlBack : null;
            if (back == null) { base.OnPaint(e); return; }
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            e.Graphics.DrawImage(back, ClientRectangle);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    public class SkinLabel : Label
    {
        public Color BorderColor { get; set; }
        public ArtTextStyle ArtTextStyle { get; set; }
        public int BorderSize { get; set; }
    }

    public class SkinPanel : Panel
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Color BorderColor { get; set; }
        public int Radius { get; set; }
        public RoundStyle RoundStyle { get; set; }
    }

    public class SkinPictureBox : PictureBox
    {
        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }
    }

    public class SkinCheckBox : CheckBox
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
        public bool LightEffect { get; set; }
        public Color LightEffectBack { get; set; }
    }

    public class SkinRadioButton : RadioButton
    {
        public ControlState ControlState { get; set; }
        public int DefaultRadioButtonWidth { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    public class SkinComboBox : ComboBox
    {
        public Color ArrowColor { get; set; }
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ItemBorderColor { get; set; }
        public Color ItemHoverForeColor { get; set; }
        public Color MouseColor { get; set; }
        public Color MouseGradientColor { get; set; }

        /// <summary>Grey hint drawn while nothing is selected.</summary>
        public string WaterText { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            bool hint = e.Index < 0 && SelectedIndex < 0;
            string text = e.Index >= 0 ? GetItemText(Items[e.Index]) : (hint ? WaterText : Text);
            Color color = hint ? Color.Gray : ((e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor);
            TextRenderer.DrawText(e.Graphics, text, e.Font ?? Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class SkinDataGridView : DataGridView
    {
        public Color AlternatingCellBackColor { get; set; }
        public Font ColumnFont { get; set; }
        public Color ColumnSelectBackColor { get; set; }
        public Font HeadFont { get; set; }
        public Color HeadSelectForeColor { get; set; }
        public Color MouseCellBackColor { get; set; }
        public Color SkinGridColor { get; set; }
        public Image TitleBack { get; set; }
        public Color TitleBackColorBegin { get; set; }
        public Color TitleBackColorEnd { get; set; }
        public Color HeadSelectBackColor { get; set; }
        public bool LineNumber { get; set; }
        public Color LineNumberForeColor { get; set; }
        public Color ColumnForeColor { get; set; }
        public Color ColumnSelectForeColor { get; set; }
        public Color HeadForeColor { get; set; }
    }

    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition { Left, Right, Top, Bottom }

        public AnimationType AnimatorType { get; set; }
        public Rectangle CloseRect { get; set; }
        public Image HeadBack { get; set; }
        public bool HeadPalace { get; set; }
        public Point ImgTxtOffset { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Color PageBaseColor { get; set; }
        public Color PageBorderColor { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Image PageHover { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Image PageNorml { get; set; }
    }

    public class SkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    public class SkinToolStrip : ToolStrip
    {
    }

    public class SkinContextMenuStrip : ContextMenuStrip
    {
    }

    public class SkinProgressBar : ProgressBar
    {
        public enum TxtFormat { Percentage, Custom }

        public string FormatString { get; set; }
        public Image BarBack { get; set; }
        public TxtFormat TextFormat { get; set; }
        public int Radius { get; set; }
        public Color TrackFore { get; set; }
        public Color TrackBack { get; set; }
        public Color Border { get; set; }
        public Color InnerBorder { get; set; }
    }

    public class SkinListBox : ListBox
    {
        public Image Back { get; set; }
        public Color BorderColor { get; set; }
        public bool ItemBorderVisble { get; set; }
        public bool ItemGlassVisble { get; set; }
        public bool ItemImageLayout { get; set; }
        public Color MouseColor { get; set; }
        public Color RowBackColor1 { get; set; }
        public Color RowBackColor2 { get; set; }
        public Color SelectedColor { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                Color color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>An item of SkinListBox; the designers load them from their resources.</summary>
    [Serializable]
    public class SkinListBoxItem
    {
    }
}
