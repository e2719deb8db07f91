using System;
using System.Threading.Tasks;
using System.Windows;
using Quanedex.Common;

/// <summary>
/// The UI half of EveInit (not in the tree): what the office view's user sees when Eve's start fails, when the receiving
/// offices' certificates need an update, and the smart card's PIN dialog over the main window.
/// </summary>
public partial class EveInit
{
	void InitFailedUI(Task initTask)
	{
		MessageBox.Show(string.Format("Die Initialisierung des Online-Versands ist fehlgeschlagen:\n{0}", initTask.Exception.GetBaseException().Message),
			DOffice.Product, MessageBoxButton.OK, MessageBoxImage.Error);
	}

	void UpdateReceivingCertsUI(Task initTask)
	{
		MessageBox.Show("Die Zertifikate der Annahmestellen müssen aktualisiert werden. Bitte führen Sie die Aktualisierung in der Konfiguration der Krankenkassen durch.",
			DOffice.Product, MessageBoxButton.OK, MessageBoxImage.Information);
	}

	void PrepareSmartCardDialog(Window dialog)
	{
		dialog.Owner = Application.Current.MainWindow;
		dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
	}
}
