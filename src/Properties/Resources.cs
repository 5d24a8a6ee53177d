/*
 * Exposes the images the forms use as static properties. Each getter builds a new Bitmap on every
 * access, so two reads never return the same object and each caller owns the bitmap it receives.
 * nimbleIcon72 is 72 by 72 pixels; the other 28 are 16 by 16 pixels, sized for menu and tool strip
 * items.
 */
using System.Drawing;

namespace JalteDex.Properties
{
    /// <summary>
    /// The program's images. Each is a blank placeholder of the size the forms expect.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Because a new Bitmap is created on every access, caching the value avoids allocating one
        /// per read.
        /// </summary>
        internal static Bitmap nimbleIcon72 => new Bitmap(72, 72);
        internal static Bitmap PrimaryKeyHS => new Bitmap(16, 16);
        internal static Bitmap ProtectFormHS_pink => new Bitmap(16, 16);
        internal static Bitmap bluebolt => new Bitmap(16, 16);
        internal static Bitmap console => new Bitmap(16, 16);
        internal static Bitmap copy => new Bitmap(16, 16);
        internal static Bitmap cut => new Bitmap(16, 16);
        internal static Bitmap delete => new Bitmap(16, 16);
        internal static Bitmap happy => new Bitmap(16, 16);
        internal static Bitmap help => new Bitmap(16, 16);
        internal static Bitmap invert => new Bitmap(16, 16);
        internal static Bitmap newwindow => new Bitmap(16, 16);
        internal static Bitmap open => new Bitmap(16, 16);
        internal static Bitmap options => new Bitmap(16, 16);
        internal static Bitmap paste => new Bitmap(16, 16);
        internal static Bitmap pinIn => new Bitmap(16, 16);
        internal static Bitmap pinInD => new Bitmap(16, 16);
        internal static Bitmap pinOut => new Bitmap(16, 16);
        internal static Bitmap pinOutD => new Bitmap(16, 16);
        internal static Bitmap play => new Bitmap(16, 16);
        internal static Bitmap question => new Bitmap(16, 16);
        internal static Bitmap redo => new Bitmap(16, 16);
        internal static Bitmap sad => new Bitmap(16, 16);
        internal static Bitmap save => new Bitmap(16, 16);
        internal static Bitmap savemany => new Bitmap(16, 16);
        internal static Bitmap shuffle => new Bitmap(16, 16);
        internal static Bitmap sort => new Bitmap(16, 16);
        internal static Bitmap undo => new Bitmap(16, 16);
        internal static Bitmap yellowbolt => new Bitmap(16, 16);
    }
}
