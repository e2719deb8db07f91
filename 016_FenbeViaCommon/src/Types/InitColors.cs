/*
 * Three System.Drawing colors for mask background, mask text and the fancy dot.
 */
using System.Drawing;

namespace FenbeVia.Common.Types
{
    public class InitColors
    {
        public Color MaskBackgroundColor { get; set; }
        public Color MaskForeColor { get; set; }
        public Color FancyDotColor { get; set; }
    }
}
