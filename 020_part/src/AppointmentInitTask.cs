/*
 * Builds a database-backed appointment manager and passes it to InitData after taking the
 * appointment control from the task's Data. It depends on DbInitTask.
 */
using System.Windows.Threading;
using Quanedex.Common.DbUtil;
using Quanedex.Controls.StartApp.AppointmentManager;
using Quanedex.Global.TaskScheduler;
using Quartz.Util;

internal partial class AppointmentInitTask : BackgroundTask
{
	#region Constants and Fields

	OpenAppointments _appointmentControl;

	#endregion
	#region Constructors and Destructors

	public AppointmentInitTask()
		: base("Initialisierung der Terminverwaltung")
	{ }

	#endregion

	#region Public Methods

	public override void Execute()
	{
		var manager = new DbAppointmentManager(DatabaseHelper.SessionFactory);
		// The "Control" entry must hold an OpenAppointments, or the cast throws. It has to be read
		// before Dispatcher is used, because Dispatcher reads this field.
		_appointmentControl = (OpenAppointments)Data.Get("Control");
		InitData(manager);
	}

	#endregion

	#region Properties

	public static string DependsOn
	{
		get { return DbInitTask.Id; }
	}

	Dispatcher Dispatcher
	{
		get { return _appointmentControl.Dispatcher; }
	}

	public static string Id
	{
		get { return "START.APPOINTMENT.INIT"; }
	}

	#endregion
}
