/*
 * Loads the setup's images and icon from manifest resources named with the prefix
 * FenbeVia.Properties.Images plus the file name. Nothing is cached: each property read opens the
 * resource again and builds a new object.
 */
using System.Drawing;
using System.IO;

namespace FenbeVia.Properties
{
    /// <summary>
    /// The setup's images and icon, embedded from Properties/Images.
    /// </summary>
    internal static class Resources
    {
        private static Stream Open(string fileName)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream("FenbeVia.Properties.Images." + fileName);
        }

        private static Bitmap Image(string fileName)
        {
            // Every call returns a fresh Bitmap, so two reads of the same property give two
            // separate instances.
            using (var stream = Open(fileName))
                return new Bitmap(stream);
        }

        internal static Icon Quanedex
        {
            get
            {
                // Like the images, the icon is rebuilt from its resource stream on every read.
                using (var stream = Open("Quanedex.ico"))
                    return new Icon(stream);
            }
        }

        internal static Bitmap LogoQuanedex { get { return Image("LogoQuanedex.png"); } }
        internal static Bitmap ok { get { return Image("ok.png"); } }
        internal static Bitmap stop { get { return Image("stop.png"); } }
        internal static Bitmap warning { get { return Image("warning.png"); } }
    }
}
