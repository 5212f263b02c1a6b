// Stand-in for SunnyUI's UILabel, which the NuGet registry here does not serve: a Label that
// paints its own text and keeps it out of the native window, as SunnyUI's controls do.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label
    {
        private string text = "";

        public override string Text
        {
            get { return text; }
            set { text = value ?? ""; Invalidate(); }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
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
