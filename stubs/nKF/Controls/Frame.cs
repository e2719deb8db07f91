// Stand-in for nKF's Frame (nKF toolkit, not available): a target location and size for a control.
using System.Drawing;

namespace nKF.Controls
{
    public class Frame
    {
        public Point Location { get; private set; }
        public Size Size { get; private set; }

        public Frame(Point location, Size size)
        {
            Location = location;
            Size = size;
        }
    }
}
