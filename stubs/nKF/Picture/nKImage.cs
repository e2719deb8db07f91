// Stand-in for nKF.Picture.nKImage (nKF toolkit, not available): a button skin drawn plainly as a filled
// rectangle with a border; the caps and padding are kept for the designer code.
using System.Drawing;
using System.Windows.Forms;

namespace nKF.Picture
{
    public class nKImage
    {
        public enum ImageModes { Fill, Center, Stretch }

        public Color BorderColor { get; set; }
        public int BorderThickness { get; set; }
        public Color FillColor { get; set; }
        public ImageModes ImageMode { get; set; }
        public int LeftCapWidth { get; set; }
        public int TopCapHeight { get; set; }
        public Padding Padding { get; set; }

        public void Draw(Graphics g, Rectangle bounds)
        {
            bounds = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top,
                                   bounds.Width - Padding.Horizontal, bounds.Height - Padding.Vertical);
            if (FillColor.A > 0)
                using (var brush = new SolidBrush(FillColor))
                    g.FillRectangle(brush, bounds);
            if (BorderThickness > 0 && BorderColor.A > 0)
                using (var pen = new Pen(BorderColor, BorderThickness))
                    g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - BorderThickness, bounds.Height - BorderThickness);
        }
    }
}
