/*
 * Paints the panel's background as a top-to-bottom gradient from BackColor to SecondColor, then
 * draws a border in SecondColor; child controls are still painted by Panel.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Nimble.Controls
{
    /// <summary>
    /// A panel painted as a vertical gradient from BackColor to SecondColor, with a border.
    /// </summary>
    public class BlendPanel : Panel
    {
        public Color SecondColor { get; set; } = Color.White;

        public ButtonBorderStyle BorderButtonStyle { get; set; } = ButtonBorderStyle.None;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // LinearGradientBrush throws on a rectangle with zero width or height, which happens
            // while the panel is collapsed or minimised.
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
                return;
            using (var brush = new LinearGradientBrush(ClientRectangle, BackColor, SecondColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            // With the default style None, no border is drawn.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SecondColor, BorderButtonStyle);
        }
    }
}
