using Quanedex.Controls.StartApp.AppointmentManager;

/// <summary>
/// The missing half of AppointmentInitTask: the start screen's appointment list gets the database's appointments.
/// </summary>
internal partial class AppointmentInitTask
{
	void InitData(IAppointmentManager manager)
	{
		// The control belongs to the UI thread.
		Dispatcher.Invoke(() => _appointmentControl.AppointmentManager = manager);
	}
}
