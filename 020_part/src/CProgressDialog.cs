using System.Windows;
using System.Windows.Controls;

/// <summary>
///     The window that shows the progress of the database update: a status line and a bar with one
///     step per update step. The tree holds no XAML for it; it is built in code.
/// </summary>
internal class CProgressDialog
{
	readonly Window _window;
	readonly ProgressBar _progressBar;
	readonly TextBlock _status;

	public CProgressDialog(string title, int steps)
	{
		_status = new TextBlock { Margin = new Thickness(8) };
		_progressBar = new ProgressBar { Maximum = steps, Height = 20, Margin = new Thickness(8) };
		var panel = new StackPanel();
		panel.Children.Add(_status);
		panel.Children.Add(_progressBar);
		_window = new Window { Title = title, Content = panel, Width = 400, SizeToContent = SizeToContent.Height, WindowStartupLocation = WindowStartupLocation.CenterScreen };
	}

	public void Show()
	{
		_window.Show();
	}

	public void SetStatus(string status)
	{
		_status.Text = status;
	}

	public void StepIt()
	{
		_progressBar.Value++;
	}

	public void Close()
	{
		_window.Close();
	}
}
