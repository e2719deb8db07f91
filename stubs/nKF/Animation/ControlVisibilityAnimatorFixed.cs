// Stand-in for nKF.Animation.ControlVisibilityAnimatorFixed (nKF toolkit, not available): shows or hides a
// control at the end of a fade; Windows Forms child controls have no opacity, so the fade is the delay.
using System.Windows.Forms;

namespace nKF.Animation
{
    public class ControlVisibilityAnimatorFixed : AnimationObject
    {
        public enum VisibilityAnimation { Fade }

        /// <summary>Show/SetVisible make the control visible, Hidden/SetInvisible hide it.</summary>
        public enum VisibilityOption { Show, Hidden, SetVisible = Show, SetInvisible = Hidden }

        private readonly Control control;
        private readonly VisibilityOption option;

        public ControlVisibilityAnimatorFixed(Control control, VisibilityAnimation animation, AnimationCurve curve, VisibilityOption option, int durationMs)
        {
            this.control = control;
            this.option = option;
            animationCurve = curve;
            duration = durationMs;
        }

        public override bool CanBeStarted()
        {
            return !control.IsDisposed;
        }

        public override void DoAnimationWork(float percentage, long elapsedTime)
        {
            if (percentage >= 1f && !control.IsDisposed)
                control.Visible = option == VisibilityOption.Show;
        }
    }
}
