/*
 * Hides which task dialog library shows backup progress behind one set of calls. Each
 * implementation keeps the dialog and the dispatcher that owns it and pushes every change onto
 * that dispatcher's thread, so callers can report progress from worker threads. Init blocks until
 * the dialog is set up, while the other setters return awaitable tasks.
 */
using System.Threading.Tasks;
using Ookii.Dialogs.Wpf;
using System.Windows.Threading;
using TaskDialogInterop;

namespace Quanedex.Tools.DbBackup
{
	internal abstract class ProgressControls
	{
		public abstract void Init(int maxValue, bool marquee);
		public abstract Task SetContent(string content);
		public abstract Task SetMarquee(bool marquee);
		public abstract Task SetProgress(int progress);
		/// <summary>
		/// Holds the percent range of the backup step now running, for callers that map step
		/// progress onto the bar.
		/// </summary>
		public BackupStepPercentRange? CurrentStep { get; set; }
	}

	internal class OokiiProgressControls: ProgressControls
	{
		private readonly Ookii.Dialogs.Wpf.TaskDialog _taskDialog;
		private readonly Dispatcher _dispatcher;

		public OokiiProgressControls(Dispatcher dispatcher, Ookii.Dialogs.Wpf.TaskDialog taskDialog)
		{
			_dispatcher = dispatcher;
			_taskDialog = taskDialog;
		}

		public override async Task SetContent(string content)
		{
			await _dispatcher.InvokeAsync(() =>
			{
				_taskDialog.Content = content;
			});
		}

		public override void Init(int maxValue, bool marquee)
		{
			// Synchronous Invoke, so the bar's maximum and style are in place before any later
			// SetProgress call is queued.
			_dispatcher.Invoke(() =>
			{
				_taskDialog.ProgressBarState = ProgressBarState.Normal;
				_taskDialog.ProgressBarMaximum = maxValue;
				_taskDialog.ProgressBarStyle = marquee ? ProgressBarStyle.MarqueeProgressBar : ProgressBarStyle.ProgressBar;
				_taskDialog.ProgressBarMarqueeAnimationSpeed = 100;
			});
		}

		public override async Task SetMarquee(bool marquee)
		{
			await _dispatcher.InvokeAsync(() =>
			{
				var style = marquee ? ProgressBarStyle.MarqueeProgressBar : ProgressBarStyle.ProgressBar;
				// Assigning only on change means repeated calls with the same value leave the bar
				// alone.
				if(_taskDialog.ProgressBarStyle != style)
					_taskDialog.ProgressBarStyle = style;
			});
		}

		public override async Task SetProgress(int progress)
		{
			await _dispatcher.InvokeAsync(() =>
			{
				_taskDialog.ProgressBarValue = progress;
			});
		}
	}

	internal class ActiveTaskDialogProgressControls : ProgressControls
	{
		private readonly IActiveTaskDialog _taskDialog;
		private readonly Dispatcher _dispatcher;

		public ActiveTaskDialogProgressControls(Dispatcher dispatcher, IActiveTaskDialog taskDialog)
		{
			_dispatcher = dispatcher;
			_taskDialog = taskDialog;
		}

		public override async Task SetContent(string content)
		{
			await _dispatcher.InvokeAsync(() =>
			{
				_taskDialog.SetContent(content);
			});
		}

		public override void Init(int maxValue, bool marquee)
		{
			// Same blocking setup as the other implementation, here through the active dialog's
			// setter methods.
			_dispatcher.Invoke(() =>
			{
				_taskDialog.SetProgressBarState(VistaProgressBarState.Normal);
			    // The dialog's range setter takes a short upper bound, so the maximum is cast.
			    _taskDialog.SetProgressBarRange(0, (short)maxValue);
			    _taskDialog.SetMarqueeProgressBar(marquee);
			});
		}

		public override async Task SetMarquee(bool marquee)
		{
			await _dispatcher.InvokeAsync(() =>
			{
				_taskDialog.SetMarqueeProgressBar(marquee);
			});
		}

		public override async Task SetProgress(int progress)
		{
			await _dispatcher.InvokeAsync(() =>
			{
				_taskDialog.SetProgressBarPosition(progress);
			});
		}
	}
}
