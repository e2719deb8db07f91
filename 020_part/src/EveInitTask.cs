/*
 * Declares the EVE.INIT background task, its display name and its dependency on DbInitTask.
 */
using Quanedex.Global.TaskScheduler;

internal class EveInitTask : BackgroundTask
{
	#region Constructors and Destructors

	public EveInitTask()
		: base("Olümp-Initialisierung")
	{ }

	#endregion

	#region Public Methods

	public static string DependsOn
	{
		get { return DbInitTask.Id; }
	}

	public static string Id
	{
		get { return "EVE.INIT"; }
	}

	#endregion
}
