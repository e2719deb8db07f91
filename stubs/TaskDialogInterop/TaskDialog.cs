// Stand-in for TaskDialogInterop's TaskDialog.Show with its options and callback (not served; WPF does not run here):
// the members that 027's progress window and 014's configuration page (its error dialog) call. The dialog keeps its values and draws nothing; Show calls the callback
// with Created and holds the caller in a WPF dispatcher frame until a button is clicked that the callback does not
// keep open (a callback answering true to ButtonClicked keeps the dialog open).
using System.Windows;
using System.Windows.Threading;

namespace TaskDialogInterop
{
    public enum TaskDialogCommonButtons
    {
        None,
        Close,
    }

    /// <summary>The ids of the common buttons.</summary>
    public enum TaskDialogSimpleResult
    {
        None = 0,
        Close = 8,
    }

    public enum VistaTaskDialogIcon
    {
        None,
        Error,
    }

    public enum VistaTaskDialogNotification
    {
        Created = 0,
        ButtonClicked = 2,
    }

    public class VistaTaskDialogNotificationArgs
    {
        public VistaTaskDialogNotification Notification { get; internal set; }

        public int ButtonId { get; internal set; }
    }

    public delegate bool TaskDialogCallback(IActiveTaskDialog dialog, VistaTaskDialogNotificationArgs args, object callbackData);

    public struct TaskDialogOptions
    {
        public Window Owner;
        public string Title;
        public string MainInstruction;
        public string Content;
        public VistaTaskDialogIcon MainIcon;
        public string ExpandedInfo;
        public bool ExpandedByDefault;
        public bool ExpandToFooter;
        public TaskDialogCommonButtons CommonButtons;
        public bool ShowProgressBar;
        public TaskDialogCallback Callback;
    }

    public static class TaskDialog
    {
        public static void Show(TaskDialogOptions options)
        {
            var dialog = new ActiveTaskDialog(options);
            options.Callback?.Invoke(dialog, new VistaTaskDialogNotificationArgs { Notification = VistaTaskDialogNotification.Created }, null);
            if (dialog.Frame.Continue)
                Dispatcher.PushFrame(dialog.Frame);
        }
    }

    class ActiveTaskDialog : IActiveTaskDialog
    {
        readonly TaskDialogCallback _callback;

        public ActiveTaskDialog(TaskDialogOptions options)
        {
            _callback = options.Callback;
            Content = options.Content;
        }

        public DispatcherFrame Frame { get; } = new DispatcherFrame();

        public string Content { get; private set; }

        public VistaProgressBarState ProgressBarState { get; private set; }

        public short ProgressBarMaximum { get; private set; }

        public bool Marquee { get; private set; }

        public int ProgressBarPosition { get; private set; }

        public void SetContent(string content) => Content = content;

        public void SetProgressBarState(VistaProgressBarState state) => ProgressBarState = state;

        public void SetProgressBarRange(short minRange, short maxRange) => ProgressBarMaximum = maxRange;

        public void SetMarqueeProgressBar(bool marquee) => Marquee = marquee;

        public void SetProgressBarPosition(int position) => ProgressBarPosition = position;

        public bool ClickButton(int buttonId)
        {
            if (!Frame.Continue)
                return false;
            var args = new VistaTaskDialogNotificationArgs { Notification = VistaTaskDialogNotification.ButtonClicked, ButtonId = buttonId };
            if (_callback == null || !_callback(this, args, null))
                Frame.Continue = false;
            return true;
        }
    }
}
