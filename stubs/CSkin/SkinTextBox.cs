// Stand-in for the CSkin skin library's text boxes (CCWin.SkinControl.SkinWaterTextBox,
// SkinAlphaWaterTextBox, SkinTextBox). A water text box shows WaterText in grey while it is empty;
// SkinTextBox is a Panel that hosts such a text box (SkinTxt) and forwards the text members to it.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public class SkinWaterTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private string waterText = string.Empty;
        private Color waterColor = Color.Gray;

        public string WaterText
        {
            get { return waterText; }
            set { waterText = value ?? string.Empty; Invalidate(); }
        }

        public Color WaterColor
        {
            get { return waterColor; }
            set { waterColor = value; Invalidate(); }
        }

        protected virtual Font HintFont
        {
            get { return Font; }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && Text.Length == 0 && WaterText.Length > 0 && !Focused)
            {
                using (Graphics g = CreateGraphics())
                {
                    Color color = WaterColor.A == 0 ? Color.Gray : WaterColor;
                    TextRenderer.DrawText(g, WaterText, HintFont, ClientRectangle, color, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.NoPadding);
                }
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
    }

    public class SkinAlphaWaterTextBox : SkinWaterTextBox
    {
        public int BackAlpha { get; set; }

        public Font WaterFont { get; set; }

        protected override Font HintFont
        {
            get { return WaterFont ?? Font; }
        }
    }

    public class SkinTextBox : Panel
    {
        private readonly SkinWaterTextBox skinTxt = new SkinWaterTextBox();

        public SkinTextBox()
        {
            skinTxt.BorderStyle = BorderStyle.None;
            skinTxt.Dock = DockStyle.Fill;
            Controls.Add(skinTxt);
        }

        public SkinWaterTextBox SkinTxt
        {
            get { return skinTxt; }
        }

        public override string Text
        {
            get { return skinTxt.Text; }
            set { skinTxt.Text = value; }
        }

        public char IsPasswordChat
        {
            get { return skinTxt.PasswordChar; }
            set { skinTxt.PasswordChar = value; }
        }

        public bool IsSystemPasswordChar
        {
            get { return skinTxt.UseSystemPasswordChar; }
            set { skinTxt.UseSystemPasswordChar = value; }
        }

        public int MaxLength
        {
            get { return skinTxt.MaxLength; }
            set { skinTxt.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return skinTxt.Multiline; }
            set { skinTxt.Multiline = value; }
        }

        public bool ReadOnly
        {
            get { return skinTxt.ReadOnly; }
            set { skinTxt.ReadOnly = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return skinTxt.ScrollBars; }
            set { skinTxt.ScrollBars = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return skinTxt.TextAlign; }
            set { skinTxt.TextAlign = value; }
        }

        public bool WordWrap
        {
            get { return skinTxt.WordWrap; }
            set { skinTxt.WordWrap = value; }
        }

        public string[] Lines
        {
            get { return skinTxt.Lines; }
            set { skinTxt.Lines = value; }
        }

        public string WaterText
        {
            get { return skinTxt.WaterText; }
            set { skinTxt.WaterText = value; }
        }

        public Color WaterColor
        {
            get { return skinTxt.WaterColor; }
            set { skinTxt.WaterColor = value; }
        }

        /// <summary>
        /// These images, Icon, IconIsButton and the two mouse states are only stored in this stub,
        /// which paints nothing from them; CSkin's SkinTextBox draws its background from NormlBack,
        /// MouseBack or DownBack according to the mouse state.
        /// </summary>
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public ControlState MouseState { get; set; }
    }
}
