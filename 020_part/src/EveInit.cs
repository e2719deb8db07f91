using System;
using System.Threading.Tasks;
using System.Windows;
using Eve;
using System.Diagnostics;
using NHibernate;
using Quanedex.Entities;
using Quanedex.Common;
using Quanedex.Oluemp.Dialogs;

public partial class EveInit
{
	private void Init()
	{
		try
		{
			InitEveMain(EveMain.StaticInstance);
		}
		catch (Exception e)
		{
            Debug.WriteLine(e.ToString());
			// Rethrown so the task faults and InitFailed shows the error.
			throw;
		}
	}

	private void InitFailed(Task initTask)
	{
		// The continuation runs on every completion, so only a faulted task reaches the UI
		// handler.
		if (!initTask.IsFaulted)
		{
			return;
		}

		Application.Current.Dispatcher.Invoke(new Action<Task>(InitFailedUI), initTask);
	}

    private void UpdateReceivingCerts(Task initTask)
    {
        // Skipped when background communication is off or initialization failed, in which case
        // EveMain is null.
        if (!DApplicationModeInfo.IsBackgroundCommunicationAllowed || EveMain == null)
        {
            return;
        }

        using (var session = EveMain.SessionFactory.OpenSession())
        {
            // Check if there is a certificate that has to be updated.
	        foreach (var receipient in session.QueryOver<AbsenderOnlineversand>().List())
	        {
		        var loader = new Eve.Crypt.LoadAnnahmeAgv(session, receipient);

		        if (loader.IsUpdateRequired())
		        {
					// Try to create a new client context in order to show a SmartCardDialog
					// once before the user has to log-in. On some cards, multiple
					// authentication requests will lock the card.
					Application.Current.Dispatcher.Invoke(new Action<Task>(UpdateReceivingCertsUI), initTask);
					// One dialog is enough; stopping here avoids repeated card authentication.
					break;
				}
	        }
        }
    }

	void InitEveMain(EveMain eveMain)
	{
		eveMain.Credentials = new SmartCardCredentials(Application.Current.Dispatcher, new Action<Window>(PrepareSmartCardDialog));
		eveMain.LoadImportDateien();
	}

	#region Ctor

	public EveInit()
	{
		// The task is created but not started here; whoever owns it has to call Start.
		_eveMainInitTaskRoot = new Task(Init);
		_eveMainInitTaskRoot.ContinueWith(InitFailed);
		// EveInitTask finishes only after the certificate check, not just after Init.
		_eveMainInitTask = _eveMainInitTaskRoot.ContinueWith(UpdateReceivingCerts);
	}
	#endregion

	#region Properties

	public EveMain EveMain
	{
		get
		{
			// Blocks until the init task finishes.
			if (!IsInitSuccessful)
			{
				// this is no valid EveMain if the Task is faulted so return null here.
				return null;
			}

			// Implicitly construct a new EveMain if none exists to keep the 
			// original behavior of the static instance property accessor.
			bool hasInstance = EveMain.HasInstance;
			var instance = EveMain.Instance;
			if (!hasInstance)
			{
				// Normal instance accessor call did construct the EveMain instance.
				// The call doesn't perform any initialization, so do it now.
				InitEveMain(instance);
			}
			return instance;
		}
	}

    public bool IsInitSuccessful
    {
        get
        {
            // wait until task is done
            try { _eveMainInitTaskRoot.Wait(); }
            catch (Exception) { }

            return _eveMainInitTaskRoot.Status == TaskStatus.RanToCompletion;
        }
    }

    public Task EveInitTask
	{
		get { return _eveMainInitTask; }
	}
	#endregion

	#region Privates

	internal Task _eveMainInitTaskRoot;
	internal Task _eveMainInitTask;
	#endregion
}
