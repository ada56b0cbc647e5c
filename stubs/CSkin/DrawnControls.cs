// Stand-in for the CSkin skin library's self-drawn controls (CCWin.SkinControl.SkinLine, GifBox, SkinCode).
// SkinLine draws a line, GifBox shows (and animates) its image, SkinCode draws a random code and holds it.
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    /// <summary>A line LineHeight pixels thick, along the longer side of the control.</summary>
    public class SkinLine : Control
    {
        private Color lineColor = Color.Black;
        private int lineHeight = 1;

        public SkinLine()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; Invalidate(); }
        }

        public int LineHeight
        {
            get { return lineHeight; }
            set { lineHeight = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle line;
            if (Width >= Height)
            {
                int h = Math.Min(LineHeight, Height);
                line = new Rectangle(0, (Height - h) / 2, Width, h);
            }
            else
            {
                int w = Math.Min(LineHeight, Width);
                line = new Rectangle((Width - w) / 2, 0, w, Height);
            }
            using (Brush brush = new SolidBrush(LineColor))
                e.Graphics.FillRectangle(brush, line);
        }
    }

    /// <summary>Shows Image centred; an animated gif runs while the control is visible.</summary>
    public class GifBox : Control
    {
        private Image image;
        private bool animating;

        public GifBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color BorderColor { get; set; }

        public Image Image
        {
            get { return image; }
            set { StopAnimate(); image = value; Invalidate(); }
        }

        private void OnFrameChanged(object sender, EventArgs e)
        {
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(new Action(Invalidate));
        }

        private void StopAnimate()
        {
            if (animating)
                ImageAnimator.StopAnimate(image, OnFrameChanged);
            animating = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image != null)
            {
                if (!animating && Visible && ImageAnimator.CanAnimate(image))
                {
                    ImageAnimator.Animate(image, OnFrameChanged);
                    animating = true;
                }
                ImageAnimator.UpdateFrames(image);
                e.Graphics.DrawImage(image, (Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
            }
            if (BorderColor.A > 0)
                using (Pen pen = new Pen(BorderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (!Visible)
                StopAnimate();
            base.OnVisibleChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            StopAnimate();
            base.Dispose(disposing);
        }
    }

    /// <summary>A four-character code drawn from VcArray; a click draws a new one.</summary>
    public class SkinCode : Control
    {
        private static readonly Random random = new Random();
        private string[] vcArray = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        private string codeStr;
        private int backIndex;

        public SkinCode()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            NewCode();
        }

        public Image CodeImg { get; set; }

        public Color[] Color_BackGround { get; set; }

        public string[] VcArray
        {
            get { return vcArray; }
            set { vcArray = value; NewCode(); }
        }

        public string CodeStr
        {
            get { return codeStr; }
        }

        private void NewCode()
        {
            StringBuilder sb = new StringBuilder();
            lock (random)
            {
                for (int i = 0; i < 4; i++)
                    sb.Append(vcArray[random.Next(vcArray.Length)]);
                backIndex = random.Next(int.MaxValue);
            }
            codeStr = sb.ToString();
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            NewCode();
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color[] backs = Color_BackGround;
            if (backs != null && backs.Length > 0)
                using (Brush back = new SolidBrush(backs[backIndex % backs.Length]))
                    e.Graphics.FillRectangle(back, ClientRectangle);
            using (Font font = new Font(FontFamily.GenericMonospace, Math.Max(8, Height / 2), FontStyle.Bold, GraphicsUnit.Pixel))
                TextRenderer.DrawText(e.Graphics, codeStr, font, ClientRectangle, Color.DarkSlateBlue, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
