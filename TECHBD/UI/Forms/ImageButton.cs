using System.Drawing;
using System.Windows.Forms;

namespace TECHBD.UI.Forms
{
    /// <summary>
    /// A button drawn from images: its normal image (Image, else BackgroundImage), HotImage while the
    /// mouse is over it or it is pressed (pressed shifts it one pixel), and its text on top, in
    /// HotColor while hot.
    /// </summary>
    public class ImageButton : Button
    {
        private Image hotImage;
        private Color hotColor = Color.Black;
        private bool hot, pressed;

        public ImageButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Image HotImage
        {
            get { return hotImage; }
            set { hotImage = value; Invalidate(); }
        }

        public Color HotColor
        {
            get { return hotColor; }
            set { hotColor = value; Invalidate(); }
        }

        protected override void OnMouseEnter(System.EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { hot = pressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            OnPaintBackground(e);
            bool lit = Enabled && (hot || pressed);
            Image img = lit && hotImage != null ? hotImage : (Image ?? BackgroundImage);
            Rectangle r = ClientRectangle;
            if (pressed) r.Offset(1, 1);
            if (img != null) e.Graphics.DrawImage(img, r);
            Color color = !Enabled ? SystemColors.GrayText : lit ? hotColor : ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, Font, r, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            if (Focused && ShowFocusCues) { Rectangle f = ClientRectangle; f.Inflate(-3, -3); ControlPaint.DrawFocusRectangle(e.Graphics, f); }
        }
    }
}
