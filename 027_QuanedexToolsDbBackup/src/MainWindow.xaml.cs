/*
 * Drives local and online backup, restore, support upload and the backup password for the Quanedex
 * database from a WPF window. Every long operation goes through ExecuteWithProgress. It shows a
 * modal Ookii task dialog, runs the work on a thread-pool task, and returns the task's final
 * status and exception once the dialog closes. The field _currentBackupStuff holds the BackupStuff
 * of the running operation. The cancel button and window closing both consult its CanClose. Each
 * operation clears the field in an appended last step and again after the dialog returns. Online
 * controls depend on the license module read on Loaded and on the state of _backupConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shell;
using Microsoft.Win32;
using Ookii.Dialogs.Wpf;
using Quanedex.Common;
using Quanedex.Common.Backup;
using Quanedex.LicenseInformation;
using Quanedex.Tools.DbBackup.BackupSteps;
using System.Threading;
using Quanedex.Tools.DbBackup.Properties;

namespace Quanedex.Tools.DbBackup
{
	/// <summary>
	/// Interaktionslogik für MainWindow.xaml
	/// </summary>
	public partial class MainWindow
	{
		/// <summary>
		/// Created once in the constructor and shared by connect, list, online backup, restore and
		/// delete; its State decides which online buttons UpdateTransferButtons enables.
		/// </summary>
		private readonly IBackupStorage _backupConnection;
		/// <summary>
		/// Only assigned in BaseWindow_Loaded, so HatOnlineDatensicherung and UpdateTransferButtons
		/// must not run before the window has loaded.
		/// </summary>
		private LicenseQuery _licenseQuery;
		/// <summary>
		/// Operation currently running, set inside the worker task; while it is non-null and
		/// CanClose is false, the progress dialog ignores cancel and the window refuses to close.
		/// </summary>
		private BackupStuff _currentBackupStuff;

		public MainWindow()
		{
			InitializeComponent();
			_backupConnection = new QuanedexBackupStorage(new BackupConfiguration());
		}

		/// <summary>
		/// True when the license reports module "od"; it switches the window between
		/// connect/disconnect mode and ordering mode.
		/// </summary>
		private bool HatOnlineDatensicherung => _licenseQuery.HasModule("od");

		private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
		{
			// The license query must exist before UpdateTransferButtons reads
			// HatOnlineDatensicherung.
			_licenseQuery = new LicenseQuery();
			UpdateTransferButtons();
			// Both boxes get the stored password so that pressing accept without edits stores the
			// same value again.
			TextPwSet.Password = DConfiguration.SysDbPwd;
			TextPwAccept.Password = DConfiguration.SysDbPwd;
		}

		private void ButtCloseMask_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Runs asyncAction on the thread pool while a modal dialog shows progress, and returns the
		/// final TaskStatus with the task's exception, which is null unless it faulted. The dialog
		/// only closes after one of the three continuations has set status and clicked the cancel
		/// button programmatically. A user's cancel only signals the token, so the caller always
		/// receives a final status.
		/// </summary>
		private Tuple<TaskStatus, Exception> ExecuteWithProgress(string windowTitle, string mainInstruction, string content, Func<ProgressControls, CancellationToken, Task> asyncAction)
		{
			var cts = new CancellationTokenSource();
			Task task = null;
			TaskStatus? status = null;
			Exception taskException = null;
			var tdlg = new TaskDialog
			{
				AllowDialogCancellation = true,
				ButtonStyle = TaskDialogButtonStyle.Standard,
				ProgressBarMinimum = 0,
				ProgressBarMaximum = 100,
				ProgressBarStyle = ProgressBarStyle.ProgressBar,
				ProgressBarState = ProgressBarState.Normal,
				MainInstruction = mainInstruction,
				WindowTitle = windowTitle,
				CenterParent = true,
			};
			if (!string.IsNullOrEmpty(content))
				tdlg.Content = content;

			TaskDialogButton cancelButton = new TaskDialogButton(ButtonType.Cancel);
			tdlg.Buttons.Add(cancelButton);
			tdlg.ButtonClicked += (s, args) =>
			{
				// The user's click (and the programmatic one) requests cancellation only when no
				// operation is registered or it reports CanClose; otherwise the click just leaves
				// the work running.
				if ((_currentBackupStuff == null || _currentBackupStuff.CanClose) && !cts.IsCancellationRequested)
					cts.Cancel();

				// While status is still unset the work is running, so the close is vetoed; the
				// dialog can only close from a continuation's click after status is set.
				if (!status.HasValue)
					args.Cancel = true;
			};

			tdlg.Created += (s, e) =>
			{
				// The progress controls use the Dispatcher to update this dialog from the worker
				// thread.
				var progressControls = new OokiiProgressControls(Dispatcher, tdlg);
				task = Task.Run(() => asyncAction(progressControls, cts.Token));

				task.ContinueWith(t =>
				{
					// A status set earlier is kept; otherwise success is recorded before the
					// dialog is closed.
					if (status == null)
						status = TaskStatus.RanToCompletion;

					Dispatcher.Invoke(() => cancelButton.Click());
				}, TaskContinuationOptions.OnlyOnRanToCompletion);

				task.ContinueWith(t =>
				{
					status = TaskStatus.Canceled;

					Dispatcher.Invoke(() => cancelButton.Click());
				}, TaskContinuationOptions.OnlyOnCanceled);

				task.ContinueWith(t =>
				{
					// The faulted task's Exception is an AggregateException; ButtSrvConnect_Click
					// flattens it before inspecting the cause.
					taskException = t.Exception;
					status = TaskStatus.Faulted;

					// Closing happens on the UI thread; ButtonClicked now finds status set and
					// lets the dialog close.
					Dispatcher.Invoke(() => cancelButton.Click());
				}, TaskContinuationOptions.OnlyOnFaulted);
			};

			// Blocks until a continuation closes the dialog, so status has a value when it is read
			// below.
			tdlg.ShowDialog(this);

			return Tuple.Create(status.Value, taskException);
		}

		private void ButtRestoreDatabase_Click(object sender, RoutedEventArgs e)
		{
			var dlg = new OpenFileDialog
			{
				Filter = "Datensicherungen (*.tar.bz)|*.tar.bz;*.tar.bze",
				Title = "Datenbank wiederherstellen"
			};
			string initialDirectory = DConfiguration.SysBackupDir;
			if (System.IO.Directory.Exists(initialDirectory))
				dlg.InitialDirectory = initialDirectory;

			if (!dlg.ShowDialog(this).GetValueOrDefault())
				return;
			// The chosen folder is remembered as the start folder for the next file dialog.
			DConfiguration.SysBackupDir = System.IO.Path.GetDirectoryName(dlg.FileName);

			if (!DOffice.CanWriteDynDbsMsg())
				DOffice.CloseOffice();

			var result = ExecuteWithProgress("Wiederherstellung der Datensicherung", "Die Datensicherung wird wiederhergestellt...", "Vorbereitung der Wiederherstellung der Datensicherung", (progressCtl, ct) =>
			{
				_currentBackupStuff = new BackupStuff(Dispatcher, _backupConnection, progressCtl, null);
				return _currentBackupStuff.OfflineDatabaseRestoreAsync(dlg.FileName, steps =>
				{
					// Appended as the final restore step so that the window may close as soon as
					// the restore itself is done.
					steps.Add(new ExecuteUserCode(string.Empty, true, (step, progress, cancellationToken) =>
					{
						_currentBackupStuff = null;
						return Task.FromResult(0);
					}));
				}, ct);
			});
			// Cleared again here because a faulted or cancelled restore never reaches the final
			// step.
			_currentBackupStuff = null;

			if (result.Item1 == TaskStatus.Faulted)
				ShowException("Fehler bei der Wiederherstellung", result.Item2);
			else if (result.Item1 != TaskStatus.Canceled)
			{
				// A Yes or No answer closes the window; dismissing the question returns null and
				// leaves it open.
				if (RestartOfficeMsg("Die Datensicherung wurde wiederhergestellt.").HasValue)
					Close();
			}
		}

		/// <summary>
		/// Collapses a doubled extension, which arises when the user types an extension onto a name
		/// that already has one. For example "Sicherung.tar.bz.tar.bze" becomes
		/// "Sicherung.tar.bze". The match ignores case, at most one key can match a given name, and
		/// other names are returned unchanged.
		/// </summary>
		private string NormalizeFileNameExtensions(string fileName)
		{
			var mapping = new Dictionary<string, string>
			{
				{ ".tar.bze.tar.bz", ".tar.bze" },
				{ ".tar.bz.tar.bz", ".tar.bz" },
				{ ".tar.bz.tar.bze", ".tar.bze" }
			};

			foreach (var kvp in mapping)
			{
				if (fileName.EndsWith(kvp.Key, StringComparison.OrdinalIgnoreCase))
					return fileName.Substring(0, fileName.Length - kvp.Key.Length) + kvp.Value;
			}
			return fileName;
		}

		private void ButtBackupDatabase_Click(object sender, RoutedEventArgs e)
		{
			// Default name is the date as ddMMyy plus the patch level without dots; for example
			// patch level "3.2.1" contributes "321".
			var fileName = string.Format("Datenbanksicherung_{0:ddMMyy}_{1}", DateTime.Today, DConfiguration.SysPatchlevel.Replace(".", string.Empty));
			var dlg = new SaveFileDialog
			{
				Filter = "Datensicherungen (*.tar.bz)|*.tar.bz;*.tar.bze",
				AddExtension = false,
				Title = "Datenbank sichern",
				FileName = fileName
			};
			string initialDirectory = DConfiguration.SysBackupDir;
			if (System.IO.Directory.Exists(initialDirectory))
				dlg.InitialDirectory = initialDirectory;

			if (!dlg.ShowDialog(this).GetValueOrDefault())
				return;
			string _filename = NormalizeFileNameExtensions(dlg.FileName);
			DConfiguration.SysBackupDir = System.IO.Path.GetDirectoryName(_filename);

			// When locked-database backup is allowed by configuration or App, the Office is never
			// closed. When it is not allowed, a Paradox database leads to closing the Office if
			// CanWriteDynDbsMsg returns false. The same flag is passed to the backup.
			bool safeBackup = DConfiguration.SysDbAllowLockedDbBackup || App.AllowBackupOfLockedDatabases;
			if (!safeBackup && DConfiguration.SysDbType == DDatabaseType.Paradox && !DOffice.CanWriteDynDbsMsg())
				DOffice.CloseOffice();

			var result = ExecuteWithProgress("Sicherung der Daten", "Die Daten werden gesichert...", "Vorbereitung der Datensicherung", (progressCtl, ct) =>
			{
				_currentBackupStuff = new BackupStuff(Dispatcher, _backupConnection, progressCtl, null);
				// The stored backup password is passed, which may be empty after the user cleared
				// it in ButtPwAccept_Click.
				return _currentBackupStuff.OfflineDatabaseBackupAsync(_filename, DConfiguration.SysDbPwd, steps =>
				{
					steps.Add(new ExecuteUserCode(string.Empty, true, (step, progress, cancellationToken) =>
					{
						_currentBackupStuff = null;
						return Task.FromResult(0);
					}));
				}, safeBackup, ct);
			});
			_currentBackupStuff = null;

			if (result.Item1 == TaskStatus.Faulted)
				ShowException("Fehler bei der Datensicherung", result.Item2);
			else if (result.Item1 != TaskStatus.Canceled)
				ShowMessage("Die Daten wurden erfolgreich gesichert.");
		}

		/// <summary>
		/// Returns true at once when customer credentials are stored. Otherwise it asks for them
		/// and checks them with a license login inside a progress dialog. Only after that login
		/// succeeds does it store the user name and password and confirm them to the credential
		/// dialog. It returns false when the prompt is dismissed, the check is cancelled, or the
		/// check fails, after showing the error.
		/// </summary>
		private bool EnsureCredentialsAvailable()
		{
			NetworkCredential cred = DConfiguration.SysCustomerCredentials;
			if (cred != null)
				return true;

			var pwdlg = new CredentialDialog
			{
				Target = "QUANEDEX Lohnabzug",
				ShowUIForSavedCredentials = true,
				ShowSaveCheckBox = true,
				IsSaveChecked = true,
				MainInstruction = "Anmeldedaten für QUANEDEX Lohnabzug",
				WindowTitle = "Anmeldung"
			};
			try
			{
				if (!pwdlg.ShowDialog(this))
					return false;

				var result = ExecuteWithProgress("Anmeldung", "Anmeldedaten werden überprüft...", null /* content */, async (progressCtl, ct) =>
				{
					await progressCtl.SetMarquee(true);
					await Task.Yield();

					using (var client = new LicenseClient())
					{
						// The login gets CancellationToken.None, so pressing cancel does not abort
						// it; the dialog stays open until the login ends.
						await client.LoginAsync(pwdlg.Credentials, CancellationToken.None);

						DConfiguration.SysCustomerLogin = pwdlg.Credentials.UserName;
						DConfiguration.SysCustomerPassword = pwdlg.Credentials.SecurePassword;

						// Confirming lets the credential dialog keep the entered credentials,
						// since saving is pre-checked.
						pwdlg.ConfirmCredentials(true);

						cred = pwdlg.Credentials;
					}
				});
				if (result.Item1 == TaskStatus.Faulted)
				{
					ShowException("Fehler bei der Anmeldung", result.Item2);
					return false;
				}
				if (result.Item1 == TaskStatus.Canceled)
					return false;
			}
			finally
			{
				pwdlg?.Dispose();
			}

			return true;
		}

		/// <summary>
		/// Credentials are ensured first, then the storage is opened and the backup list loaded in
		/// one marquee dialog.
		/// </summary>
		private void ButtSrvConnect_Click(object sender, RoutedEventArgs e)
		{
			if (!EnsureCredentialsAvailable())
				return;

			var result = ExecuteWithProgress("Anmeldung", "Anmeldung am Datensicherungsserver", null, async (progressCtl, ct) =>
			{
				await progressCtl.SetMarquee(true);
				await Task.Yield();

				await ConnectAsync(ct);
				await UpdateBackupListAsync(ct);
			});
			if (result.Item1 == TaskStatus.Faulted)
			{
				// Flatten().InnerException yields the first inner exception; a non-aggregate
				// exception is used as it is.
				Exception ex = (result.Item2 as AggregateException)?.Flatten().InnerException ?? result.Item2;
				var messageSecurityException = ex as MessageSecurityException;
				if (messageSecurityException != null)
				{
					// A WebException wrapped by a security or protocol exception is shown through
					// the WebException overload, which maps HTTP 401 and 500 to readable texts.
					var webException = messageSecurityException.InnerException as WebException;
					if (webException != null)
					{
						ShowException("Fehler bei der Anmeldung", webException);
						return;
					}
				}

				var protocolException = ex as ProtocolException;
				if (protocolException != null)
				{
					var webException = protocolException.InnerException as WebException;
					if (webException != null)
					{
						ShowException("Fehler bei der Anmeldung", webException);
						return;
					}
				}

				ShowException("Fehler bei der Anmeldung", ex);
			}
		}

		private void ButtSrvOrderBackup_Click(object sender, RoutedEventArgs e)
		{
			// One button serves both purposes; UpdateTransferButtons sets its label to match.
			if (HatOnlineDatensicherung)
				Disconnect();
			else
				DOffice.OpenOnlineBackupWebsite();
		}

		private void ButtSrvBackup_Click(object sender, RoutedEventArgs e)
		{
			// A note of at most 50 characters is required; an empty answer stops the online
			// backup.
			var comment = DDialog.InputBox("Bitte tragen Sie hier Ihren selbst gewählten Notiztext (maximal 50 Zeichen) ein.", 50);
			if (string.IsNullOrEmpty(comment))
			{
				ShowMessage("Für die Online-Datensicherung muss ein Kommentar angegeben werden.", "Die Sicherung wird jetzt abgebrochen.");
				return;
			}
			bool safeBackup = DConfiguration.SysDbAllowLockedDbBackup || App.AllowBackupOfLockedDatabases;
			if (!safeBackup && DConfiguration.SysDbType == DDatabaseType.Paradox && !DOffice.CanWriteDynDbsMsg())
				DOffice.CloseOffice();

			var result = ExecuteWithProgress("Sicherung der Daten", "Die Daten werden in der Cloud gesichert...", "Vorbereitung der Datensicherung", (progressCtl, ct) =>
			{
				_currentBackupStuff = new BackupStuff(Dispatcher, _backupConnection, progressCtl, null);
				return _currentBackupStuff.OnlineDatabaseBackupAsync(comment, safeBackup, steps =>
				{
					// This last step refreshes the server list on the UI thread and then releases
					// the window for closing.
					steps.Add(new ExecuteUserCode("Aktualisierung der Liste der Datensicherungen.", false, async (dummyStep, dummyProgress, dummyCancellationToken) =>
					{
						await Dispatcher.InvokeAsync(() => UpdateBackupListAsync(ct));
						_currentBackupStuff = null;
					}));
				}, ct);
			});
			_currentBackupStuff = null;

			if (result.Item1 == TaskStatus.Faulted)
				ShowException("Fehler bei der Datensicherung", result.Item2);
			else if (result.Item1 != TaskStatus.Canceled)
				ShowMessage("Die Daten wurden erfolgreich gesichert.");
		}

		private void ButtSrvRestore_Click(object sender, RoutedEventArgs e)
		{
			if (!DOffice.CanWriteDynDbsMsg())
				DOffice.CloseOffice();

			// Without a selected server backup nothing is restored.
			var entry = (OnlineBackupEntry)ServerBackupList.SelectedItem;
			if (entry == null)
				return;

			var result = ExecuteWithProgress("Wiederherstellung der Datensicherung", "Die Datensicherung wird wiederhergestellt...", "Vorbereitung der Wiederherstellung der Datensicherung", (progressCtl, ct) =>
			{
				_currentBackupStuff = new BackupStuff(Dispatcher, _backupConnection, progressCtl, null);
				return _currentBackupStuff.OnlineDatabaseRestoreAsync(entry, steps =>
				{
					steps.Add(new ExecuteUserCode(string.Empty, true, (step, progress, cancellationToken) =>
					{
						_currentBackupStuff = null;
						return Task.FromResult(0);
					}));
				}, ct);
			});
			_currentBackupStuff = null;

			if (result.Item1 == TaskStatus.Faulted)
				ShowException("Fehler bei der Wiederherstellung", result.Item2);
			else if (result.Item1 != TaskStatus.Canceled)
				ShowMessage("Die Daten wurden erfolgreich wiederhergestellt.");
		}

		private void ButtDelSrvRestore_Click(object sender, RoutedEventArgs e)
		{
			var entry = (OnlineBackupEntry)ServerBackupList.SelectedItem;
			// The entry's string form is shown in the confirmation; anything but Yes aborts the
			// deletion.
			if (MessageBox.Show(
				string.Format("Soll die Datensicherung \"{0}\" wirklich gelöscht werden?", entry),
				"Achtung!",
				MessageBoxButton.YesNo,
				MessageBoxImage.Question) != MessageBoxResult.Yes)
				return;

			var result = ExecuteWithProgress("Löschen", "Löschen der Datensicherung", null /* content */, async (progressCtl, ct) =>
			{
				await progressCtl.SetMarquee(true);
				await Task.Yield();

				// Deletion and the following list refresh share the dialog's token.
				await OnlineDatabaseRemoveAsync(entry, ct);
				await UpdateBackupListAsync(ct);
			});
			if (result.Item1 == TaskStatus.Faulted)
				ShowException("Fehler beim Löschen", result.Item2);
		}

		/// <summary>
		/// Stores the password only when both boxes match. Matching empty boxes clear it, with an
		/// info message. A non-empty password triggers a warning that losing it makes the backups
		/// undecryptable. On a mismatch both boxes revert to the stored password.
		/// </summary>
		private void ButtPwAccept_Click(object sender, RoutedEventArgs e)
		{
			if (TextPwSet.Password == TextPwAccept.Password)
			{
				DConfiguration.SysDbPwd = TextPwSet.Password;
				if (!string.IsNullOrEmpty(TextPwSet.Password))
				{
					string message = "Ihre Datensicherungen werden mit dem persönlich vergebenen Passwort zusätzlich gesichert. " +
									"Bitte bewahren Sie dieses Passwort sorgfältig auf, da bei dessen Verlust die gesicherten Daten nicht entschlüsselt werden können.";

					System.Windows.MessageBox.Show(this,
						message,
						Properties.Resources.MsgTitleWarning,
						System.Windows.MessageBoxButton.OK,
						System.Windows.MessageBoxImage.Warning);
				}
				else
				{
					System.Windows.MessageBox.Show(this,
						"Das Passwort wurde gelöscht.",
						Properties.Resources.MsgTitleInfo,
						System.Windows.MessageBoxButton.OK,
						System.Windows.MessageBoxImage.Information);
				}
			}
			else
			{
				System.Windows.MessageBox.Show(this,
					"Die beiden eingegebenen Passwörter stimmen nicht überein. Bitte wiederholen Sie Ihre Eingabe.",
					Properties.Resources.MsgTitleWarning,
					System.Windows.MessageBoxButton.OK,
					System.Windows.MessageBoxImage.Warning);
				TextPwSet.Password = DConfiguration.SysDbPwd;
				TextPwAccept.Password = DConfiguration.SysDbPwd;
			}
		}

		private void ButtSendBackup_Click(object sender, RoutedEventArgs e)
		{
			// Requires existing data and customer credentials before asking for the support
			// reference.
			if (!DOffice.DynDbsExistMsg())
				return;

			if (!EnsureCredentialsAvailable())
				return;

			var id = DDialog.InputBox("Bitte tragen Sie hier die vom Support mitgeteilte Vorgangsnummer ein:", 100);
			if (string.IsNullOrWhiteSpace(id))
				return;
			// Spaces are removed, so "12 345" becomes "12345" in the storage and the metadata.
			id = id.Replace(" ", string.Empty);

			// The temp file name is the local time in yyyyMMdd_HHmmss form under %TEMP%\QUANEDEX
			// Office\Backup. The same name is used as the file shown in the upload progress.
			var uploadFileName = string.Format("{0:yyyyMMdd_HHmmss}.tar.bz", DateTime.Now);
			var tmpfile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QUANEDEX Office", "Backup", uploadFileName);
			var result = ExecuteWithProgress("Support-Upload", "Daten-Upload an den Support", null /* content */, async (progressCtl, ct) =>
			{
				await progressCtl.SetMarquee(true);
				await Task.Yield();

				// The connection stays open for the whole backup because the upload runs as a step
				// inside it; it is disposed when the backup returns or fails.
				using (var connection = new QuanedexSupportStorage(new BackupConfiguration(), id))
				{
					await connection.OpenAsync(CancellationToken.None);

					// No storage is passed: the backup only writes tmpfile, and the upload step
					// below sends it through the support connection.
					_currentBackupStuff = new BackupStuff(Dispatcher, null, progressCtl, null);
					await _currentBackupStuff.OfflineDatabaseBackupAsync(tmpfile, string.Empty, backupSteps =>
					{
						backupSteps.Add(new ExecuteUserCode("Upload der Datensicherung", true, async (prevStep, progress, cancellationToken) =>
						{
							var fileInfo = new System.IO.FileInfo(tmpfile);
							// Progress counts one file whose total is the file length in bytes.
							progress.Init(1, fileInfo.Length);
							progress.ProcessingFile(new Uri(uploadFileName, UriKind.Relative));

							await connection.UploadAsync(fileInfo.FullName, "Service-Upload", new OnlineBackupHelper.TransferProgress(progress), mdc =>
							{
								// These key/value pairs travel with the upload and identify the
								// reference, customer login and patch level.
								mdc.Add("uploaded-by-customer", "true");
								mdc.Add("service-id", id);
								mdc.Add("customer-id", DConfiguration.SysCustomerLogin);
								mdc.Add("patchlevel", DConfiguration.SysPatchlevel);
							}, cancellationToken);
							progress.FileProcessed(null);
						})
						{
							Cost = new BackupStepCost(1d, BackupStepUnitType.Star)
						});
						backupSteps.Add(new ExecuteUserCode(string.Empty, true, (prevStep, progress, cancellationToken) =>
						{
							_currentBackupStuff = null;
							return Task.FromResult(0);
						}));
					}, true, ct);
				}
			});
			_currentBackupStuff = null;

			if (result.Item1 == TaskStatus.Faulted)
				ShowException("Fehler beim Support-Upload", result.Item2);
			else if (result.Item1 != TaskStatus.Canceled)
				ShowMessage("Die Daten wurden an den Support gesandt.");
		}

		/// <summary>
		/// With the online module, connecting is possible only while disconnected. Restore and
		/// delete need both a connection and a selected entry. Local backup is disabled while
		/// connected. Without the module every online control is disabled and the button offers
		/// ordering the online backup.
		/// </summary>
		private void UpdateTransferButtons()
		{
			if (HatOnlineDatensicherung)
			{
				ButtSrvDisconnectOrOrderBackup.Content = "Trennen";
				ButtSrvDisconnectOrOrderBackup.IsEnabled = false;

				bool connected = _backupConnection.State == ConnectionState.Open;
				bool itemSelected = ServerBackupList.SelectedItems.Count > 0;
				ButtSrvConnect.IsEnabled = !connected;
				ButtSrvRestore.IsEnabled = ButtDelSrvRestore.IsEnabled = connected & itemSelected;
				ButtSrvDisconnectOrOrderBackup.IsEnabled = ButtSrvBackup.IsEnabled = ServerBackupList.IsEnabled = connected;
				LocalBackup.IsEnabled = !connected;
			}
			else
			{
				ButtSrvDisconnectOrOrderBackup.Content = "Online-Sicherung bestellen";
				ButtSrvDisconnectOrOrderBackup.IsEnabled = true;

				ButtSrvConnect.IsEnabled =
					ButtSrvBackup.IsEnabled = ButtSrvRestore.IsEnabled = ButtDelSrvRestore.IsEnabled =
						ServerBackupList.IsEnabled = false;
			}
		}

		private async Task ConnectAsync(CancellationToken ct)
		{
			await _backupConnection.OpenAsync(ct);
			// Runs on the worker task, so the button update is marshalled to the UI thread.
			Dispatcher.Invoke(UpdateTransferButtons);
		}

		private void Disconnect()
		{
			_backupConnection.Close();
			// The list is emptied because its entries belong to the closed connection.
			ServerBackupList.Items.Clear();

			UpdateTransferButtons();
		}

		private async Task UpdateBackupListAsync(CancellationToken ct)
		{
			// Called from worker tasks, so each list change goes through the Dispatcher; entries
			// are shown newest first by Timestamp.
			Dispatcher.Invoke(ServerBackupList.Items.Clear);

			IReadOnlyList<OnlineBackupEntry> entries = await _backupConnection.GetEntriesAsync(ct);
			Dispatcher.Invoke(() =>
			{
				foreach (var entry in entries.OrderByDescending(x => x.Timestamp))
					ServerBackupList.Items.Add(entry);
			});
		}

		private void ServerBackupList_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			UpdateTransferButtons();
		}

		/// <summary>
		/// Logs in with a fresh BackupClient, fetches the upload info, and disposes the client
		/// before returning.
		/// </summary>
		private async Task<UploadInfo> GetBackupUploadInfo(CancellationToken ct)
		{
			using (var client = new BackupClient())
			{
				await client.LoginAsync(ct);
				UploadInfo uploadInfo = await client.GetUploadInfoAsync(ct);

				return uploadInfo;
			}
		}

		private Task OnlineDatabaseRemoveAsync(OnlineBackupEntry onlineBackupEntry, CancellationToken ct)
		{
			return _backupConnection.RemoveAsync(onlineBackupEntry, ct);
		}

		private void BaseWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing is vetoed only while an operation is registered and reports that it must not
			// be interrupted.
			if (_currentBackupStuff != null && !_currentBackupStuff.CanClose)
			{
				MessageBox.Show(
					"Der aktuelle Vorgang darf nicht unterbrochen werden. Bitte gedulden Sie sich noch einen Augenblick.",
					"Warnung",
					MessageBoxButton.OK,
					MessageBoxImage.Warning);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Information dialog with an OK button; content is shown only when non-empty.
		/// </summary>
		private void ShowMessage(string mainInstruction, string content = null)
		{
			var tdlg = new TaskDialog
			{
				AllowDialogCancellation = true,
				MainInstruction = mainInstruction,
				MainIcon = TaskDialogIcon.Information,
				WindowTitle = $"{DOffice.Product} Datensicherung",
				ButtonStyle = TaskDialogButtonStyle.Standard
			};

			if (!string.IsNullOrEmpty(content))
				tdlg.Content = content;

			tdlg.Buttons.Add(new TaskDialogButton(ButtonType.Ok));
			tdlg.ShowDialog(this);
		}

		/// <summary>
		/// Asks whether to start the Office, or to restart it when it is already running. Yes runs
		/// the start or the close-and-start and returns true. No returns false. Dismissing the
		/// dialog returns null.
		/// </summary>
		private bool? RestartOfficeMsg(string text)
		{
			Action action;
			string content;
			if (DOffice.IsOfficeStarted())
			{
				content = "Die durchgeführten Änderungen werden erst beim nächsten Start von " + DOffice.Product +
				          " wirksam. Soll " + DOffice.Product + " jetzt neu gestartet werden?";
				action = () =>
				{
					DOffice.CloseOffice();
					DOffice.StartOffice();
				};
			}
			else
			{
				content = "Die durchgeführten Änderungen werden erst beim nächsten Start von " + DOffice.Product +
				          " wirksam. Soll " + DOffice.Product + " jetzt gestartet werden?";
				action = DOffice.StartOffice;
			}

			var tdlg = new TaskDialog
			{
				AllowDialogCancellation = true,
				MainInstruction = text,
				MainIcon = TaskDialogIcon.Information,
				Content = content,
				WindowTitle = $"{DOffice.Product} Datensicherung",
				ButtonStyle = TaskDialogButtonStyle.Standard
			};
			tdlg.Buttons.Add(new TaskDialogButton(ButtonType.Yes));
			tdlg.Buttons.Add(new TaskDialogButton(ButtonType.No));
			var button = tdlg.ShowDialog(this);
			if (button == null)
				return null;
			if (button.ButtonType == ButtonType.Yes)
			{
				action();
				return true;
			}
			if (button.ButtonType == ButtonType.No)
				return false;
			return null;
		}

		/// <summary>
		/// HTTP 401 and 500 responses get fixed texts; any other status, or no response at all,
		/// shows the exception message.
		/// </summary>
		private void ShowException(string mainInstruction, WebException ex)
		{
			var response = (HttpWebResponse) ex.Response;
			string content;
			if (response != null)
			{
				switch (response.StatusCode)
				{
					case HttpStatusCode.Unauthorized:
						content = "Ungültiger Benutzername oder ungültiges Passwort.";
						break;
					case HttpStatusCode.InternalServerError:
						content = "Fehler bei der Verbindung mit dem Server. Die Anmeldung wurde vielleicht gesperrt.";
						break;
					default:
						content = ex.Message;
						break;
				}
			}
			else
				content = ex.Message;

			ShowException(this, mainInstruction, content, ex);
		}

		/// <summary>
		/// Overload resolution picks this one for anything not statically typed as WebException.
		/// </summary>
		private void ShowException(string mainInstruction, Exception ex)
		{
			ShowException(this, mainInstruction, ex.Message, ex);
		}

		/// <summary>Shows an error over owner; the progress window of the unattended actions shows its errors so too.</summary>
		internal static void ShowException(Window owner, string mainInstruction, string content, Exception ex)
		{
			// The expandable section holds the exception's full ToString output, including inner
			// exceptions and stack trace.
			var tdlg = new TaskDialog
			{
				MainInstruction = mainInstruction,
				AllowDialogCancellation = true,
				ExpandedInformation = ex.ToString(),
				Content = content,
				WindowTitle = $"{DOffice.Product} Datensicherung",
				MainIcon = TaskDialogIcon.Error,
				CenterParent = true
			};
			tdlg.Buttons.Add(new TaskDialogButton(ButtonType.Ok));
			tdlg.ShowDialog(owner);
		}
	}
}
