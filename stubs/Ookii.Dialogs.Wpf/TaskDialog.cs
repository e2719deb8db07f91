// Stand-in for Ookii.Dialogs.Wpf's TaskDialog (not served; WPF does not run here): only the
// progress-bar and content members that 027's OokiiProgressControls set. It keeps the values and
// shows nothing.
namespace Ookii.Dialogs.Wpf
{
    public enum ProgressBarState
    {
        Normal,
    }

    public enum ProgressBarStyle
    {
        ProgressBar,
        MarqueeProgressBar,
    }

    public class TaskDialog
    {
        public string Content { get; set; }

        public ProgressBarState ProgressBarState { get; set; }

        public ProgressBarStyle ProgressBarStyle { get; set; }

        public int ProgressBarMaximum { get; set; }

        public int ProgressBarValue { get; set; }

        public int ProgressBarMarqueeAnimationSpeed { get; set; }
    }
}
