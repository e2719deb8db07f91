// Stand-in for Ookii.Dialogs.Wpf's TaskDialog (not served; WPF does not run here): the members that 027's window and
// progress controls call. It keeps the values and draws nothing; ShowDialog raises Created and holds the caller in a
// WPF dispatcher frame until a button's click is not cancelled, then returns that button.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;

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

    public enum TaskDialogButtonStyle
    {
        Standard,
    }

    public enum TaskDialogIcon
    {
        Custom,
        Warning,
        Error,
        Information,
    }

    public enum ButtonType
    {
        Custom,
        Ok,
        Yes,
        No,
        Cancel,
    }

    public class TaskDialogItemClickedEventArgs : CancelEventArgs
    {
        public TaskDialogItemClickedEventArgs(TaskDialogButton item)
        {
            Item = item;
        }

        public TaskDialogButton Item { get; }
    }

    public class TaskDialogButton
    {
        public TaskDialogButton(ButtonType type)
        {
            ButtonType = type;
        }

        public ButtonType ButtonType { get; }

        internal TaskDialog Owner { get; set; }

        /// <summary>Clicks the button on the dialog that shows it.</summary>
        public void Click() => Owner?.OnButtonClicked(this);
    }

    public class TaskDialog
    {
        DispatcherFrame _frame;
        TaskDialogButton _result;

        public TaskDialog()
        {
            Buttons = new ButtonCollection(this);
        }

        public string WindowTitle { get; set; }

        public string MainInstruction { get; set; }

        public string Content { get; set; }

        public string ExpandedInformation { get; set; }

        public TaskDialogIcon MainIcon { get; set; }

        public bool AllowDialogCancellation { get; set; }

        public bool CenterParent { get; set; }

        public TaskDialogButtonStyle ButtonStyle { get; set; }

        public Collection<TaskDialogButton> Buttons { get; }

        public ProgressBarState ProgressBarState { get; set; }

        public ProgressBarStyle ProgressBarStyle { get; set; }

        public int ProgressBarMinimum { get; set; }

        public int ProgressBarMaximum { get; set; }

        public int ProgressBarValue { get; set; }

        public int ProgressBarMarqueeAnimationSpeed { get; set; }

        public event EventHandler Created;

        public event EventHandler<TaskDialogItemClickedEventArgs> ButtonClicked;

        /// <summary>
        /// Nothing is shown and owner is ignored. After Created, the call waits in a dispatcher
        /// frame until some code calls Click on a button and no ButtonClicked handler cancels it.
        /// The real dialog returns when the user clicks.
        /// </summary>
        public TaskDialogButton ShowDialog(Window owner)
        {
            _result = null;
            _frame = new DispatcherFrame();
            Created?.Invoke(this, EventArgs.Empty);
            if (_frame.Continue)
                Dispatcher.PushFrame(_frame);
            return _result;
        }

        internal void OnButtonClicked(TaskDialogButton button)
        {
            var args = new TaskDialogItemClickedEventArgs(button);
            ButtonClicked?.Invoke(this, args);
            if (args.Cancel || _frame == null)
                return;
            _result = button;
            _frame.Continue = false;
        }

        class ButtonCollection : Collection<TaskDialogButton>
        {
            readonly TaskDialog _owner;

            public ButtonCollection(TaskDialog owner)
            {
                _owner = owner;
            }

            protected override void InsertItem(int index, TaskDialogButton item)
            {
                item.Owner = _owner;
                base.InsertItem(index, item);
            }
        }
    }
}
