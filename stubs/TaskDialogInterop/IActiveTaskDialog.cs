// Stand-in for TaskDialogInterop's IActiveTaskDialog (not served; WPF does not run here): the
// members that 027's ActiveTaskDialogProgressControls and progress window call on a shown task dialog.
namespace TaskDialogInterop
{
    public enum VistaProgressBarState
    {
        Normal,
    }

    public interface IActiveTaskDialog
    {
        void SetContent(string content);

        void SetProgressBarState(VistaProgressBarState state);

        void SetProgressBarRange(short minRange, short maxRange);

        void SetMarqueeProgressBar(bool marquee);

        void SetProgressBarPosition(int position);

        bool ClickButton(int buttonId);
    }
}
