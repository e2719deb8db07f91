// Stand-in for nKF.Animation.ControlFrameAnimator (nKF toolkit, not available): moves and resizes a
// control from its current bounds to a target frame.
using System.Drawing;
using nKF.Controls;
using System.Windows.Forms;

namespace nKF.Animation
{
    public class ControlFrameAnimator : AnimationObject
    {
        private readonly Control control;
        private readonly Frame target;
        private Rectangle origin;

        public ControlFrameAnimator(Control control, Frame target, AnimationCurve curve, int durationMs)
        {
            this.control = control;
            this.target = target;
            animationCurve = curve;
            duration = durationMs;
        }

        public override bool CanBeStarted()
        {
            origin = control.Bounds;
            return !control.IsDisposed;
        }

        public override void DoAnimationWork(float percentage, long elapsedTime)
        {
            if (control.IsDisposed)
                return;
            control.Bounds = new Rectangle(Step(origin.X, target.Location.X, percentage),
                                           Step(origin.Y, target.Location.Y, percentage),
                                           Step(origin.Width, target.Size.Width, percentage),
                                           Step(origin.Height, target.Size.Height, percentage));
        }

        private static int Step(int from, int to, float percentage)
        {
            return from + (int)System.Math.Round((to - from) * percentage);
        }
    }
}
