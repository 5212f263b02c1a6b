// SunnyUI stand-in: a Label that paints its own text and keeps it out of the native window.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label
    {
        private string text = "";

        public override string Text
        {
            get { return text; }
            set { text = value; Invalidate(); }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.Caption = "";
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
