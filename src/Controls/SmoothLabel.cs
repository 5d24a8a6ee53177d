using System.Drawing.Text;
using System.Windows.Forms;

namespace Nimble.Controls
{
    /// <summary>
    /// A label whose text is drawn anti-aliased.
    /// </summary>
    public class SmoothLabel : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            base.OnPaint(e);
        }
    }
}
