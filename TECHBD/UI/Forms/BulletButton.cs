using System.Drawing;
using System.Windows.Forms;

namespace TECHBD.UI.Forms
{
    /// <summary>
    /// A flat link-like button with a bullet image before its text: while the mouse is over it,
    /// the bullet turns to HotImage and the text to HotColor.
    /// </summary>
    public class BulletButton : Button
    {
        private Image hotImage, normalImage;
        private Color hotColor = Color.Red, normalColor;
        private bool hot;

        public Image HotImage
        {
            get { return hotImage; }
            set { hotImage = value; if (hot && value != null) Image = value; }
        }

        public Color HotColor
        {
            get { return hotColor; }
            set { hotColor = value; if (hot) ForeColor = value; }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            if (!hot && Enabled)
            {
                normalImage = Image; normalColor = ForeColor; hot = true;
                if (hotImage != null) Image = hotImage;
                ForeColor = hotColor;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            if (hot) { hot = false; Image = normalImage; ForeColor = normalColor; }
            base.OnMouseLeave(e);
        }
    }
}
