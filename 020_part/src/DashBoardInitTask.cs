/*
 * Runs after DbInitTask and takes the dashboard and notifier button from its Data. Then, on the
 * dashboard's dispatcher thread, it initializes the widgets and sets the button's IsNotification
 * flag.
 */
using System.Windows.Threading;
using Quanedex.Controls.StartApp.Module;
using Quanedex.Controls.StartApp.NotificationCenter;
using Quanedex.Global.TaskScheduler;
using Quartz.Util;

internal class DashBoardInitTask : BackgroundTask
{
	#region Constants and Fields

	Dashboard _dashBoardControl;
	ImageRadioButton _notifierModule;

	#endregion

	#region Constructors and Destructors

	public DashBoardInitTask()
		: base("Initialisierung des Info-Centers")
	{ }

	#endregion

	#region Public Methods

	public override void Execute()
	{
		_dashBoardControl = (Dashboard)Data.Get("Dashboard");
		_notifierModule = (ImageRadioButton)Data.Get("NotifierModule");

		// Invoke blocks until the UI thread has run InitWidgets. Both fields must be set first,
		// because Dispatcher reads _dashBoardControl.
		Dispatcher.Invoke(InitWidgets);
	}

	#endregion

	#region Properties

	public static string DependsOn
	{
		get { return DbInitTask.Id; }
	}

	Dispatcher Dispatcher
	{
		get { return _dashBoardControl.Dispatcher; }
	}

	public static string Id
	{
		get { return "START.DASHBOARD.INIT"; }
	}

	#endregion

	#region Methods

	void InitWidgets()
	{
		_dashBoardControl.InitWidgets();

		_notifierModule.IsNotification = true;
	}

	#endregion
}
