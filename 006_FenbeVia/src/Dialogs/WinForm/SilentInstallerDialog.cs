/*
 * Runs an installation or patch with no user input beyond message boxes: a borderless form shows
 * two progress bars while a background task runs the Installer. The constructor reads the
 * template, picks the install mode from Program.InstallerMode and the license argument, and
 * subscribes to the installer's progress events. Load then checks the command-line arguments or
 * the registered installation and starts the install task with a cancellation token. Because the
 * install runs on a task thread, every event handler marshals its UI work with Invoke. The end
 * event reports any failure and closes the form, and FormClosing either cancels a running task and
 * keeps the form open or detaches the handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenbeVia.Configuration;
using FenbeVia.Configuration.Templates;
using FenbeVia.Configuration.Templates.WinForms;
using FenbeVia.Configuration.Utils;
using FenbeVia.Enums;
using FenbeVia.Common;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.InstallerEventArgs;
using nKF.Animation;
using nKF.Controls;

namespace FenbeVia.Dialogs.WinForm
{
	public class SilentInstallerDialog : Form
	{
		private const string CSystemRequirementsError = "Die System-Voraussetzungen werden von Ihrem PC nicht erfüllt! Das Setup wird jetzt geschlossen!";
		private const string CUpdatableInstallationNotFoundError = "Es konnte kein korrekter Installationspfad für dieses Update gefunden werden!";
		/// <summary>
		/// In this and the following format strings, {0} is filled with Environment.NewLine; in
		/// CInstallAQuanedexVersionExists, {1} is the template's application title.
		/// </summary>
		private const string CInstallVersionNotCompatibleError = "Die auf Ihrem Rechner installierte Version und die aktuelle Updateversion ist nicht kompatibel. Das Update wird nicht installiert.{0}Bitte überprüfen Sie die Installation auf Ihrem Rechner. Unter Umständen müssen Sie eine aktuelle Vollversion installieren.";
		private const string CInstallVersionEquals = "Sie haben bereits die aktuelle Version installiert.";
		private const string CInstallVersionLessThenMinimal = "Die Installation kann nicht durchgeführt werden, da die auf dem Rechner installierte Programmversion nicht den Mindestanforderungen genügt.{0}Installieren Sie bitte ausstehende Updates von unserer Homepage nach.{0}{0}http://www.vendor.example/support/downloads.html";
		private const string CInstallCurrentVersionGreaterThenUpdate = "Sie haben bereits eine aktuellere Version installiert. Das Update braucht daher nicht durchgeführt werden.";

		private const string CQuanedexInternetConnectionFailed = "Verbindung nicht möglich! Die Aktivierung benötigt eine Internet-Verbindung, bitte prüfen Sie ob diese besteht!";

		private const string CCanNotCancelInformation = "Die Installation kann momentan nicht abgebrochen werden.";
		private const string CCancelQuestion = "Wollen Sie die Installation wirklich abbrechen?";

		private const string CUpdateLicenseTest = "...oder geben Sie den Lizenzschlüssel von Ihrer Rechnung oder Ihrem Lieferschein manuell ein.";
		private const string CInstallAQuanedexVersionExists = "Es ist bereits eine Version von {1} auf diesem System installiert.{0}Starten Sie dieses und aktualisieren Sie per Online-Update oder führen Sie eine De-Installation durch bevor Sie fortfahren.";
		private const string CPercentText = "{0}%";

		/// <summary>
		/// DPI ratio against 96 dpi, applied once through Scale because AutoScaleMode is None.
		/// </summary>
		private float scaleFactor = 1f;
		private string _installerLicenceFile = string.Empty;
		private IWinFormsTemplate _template;

		/// <summary>
		/// Holds the animation currently running on each bar, so that a new progress value can
		/// abort it before starting its own.
		/// </summary>
		private ControlFrameAnimator _progressbarAnimator = null;
		private ControlFrameAnimator _progressbarAnimator2 = null;

		/// <summary>
		/// Created in Load just before the task starts; FormClosing cancels it while the task runs
		/// and disposes it after the task has ended.
		/// </summary>
		private CancellationTokenSource _cancelInstall = null;
		private Task _installTask = null;
		private Installer _applicationInstaller = null;
		private InstallParameter _applicationInstallerParameter = null;
		private CommandLineArgs _arguments = null;

		private IContainer components = null;
		private Panel panelProgressElements;
		private Label lbProgressText;
		private Panel panel_Progressback;
		private Panel panel_Progressbar;
		private Label lbPercentU;
		private Label lbPercentB;
		private Label lbl_Title1;
		private Label lbProgressText2;
		private Panel panel_Progressback2;
		private Panel panel_Progressbar2;
		private Label lbl_Title2;

	    /// <summary>
	    /// Texts for the non-completed results shown by SetInstallationCompleted; Completed has no
	    /// entry because it is never looked up.
	    /// </summary>
	    private Dictionary<ClosingResult, string> ResultMessages { get; set; }

	    private bool _iShureSystenResourcesAreSufficient { get; set; }

		public bool UserCanCancelInstallation { get; set; }

		private bool IsDataPathSelection { get; set; }

		private bool IsFbDatabaseAliasPathSelection { get; set; }

		private string DataPath { get; set; }

		private string FbDatabaseAlias { get; set; }

		private string FbDatabaseAliasPath { get; set; }

		private LicenseValidationStatus CurrentLicenseStatus { get; set; }

		#region Init

		/// <summary>
		/// Any exception while reading the template or applying colours nulls the template,
		/// parameter and argument fields, so the constructor skips all installer setup and Load
		/// reports the setup as misconfigured.
		/// </summary>
		internal SilentInstallerDialog(InstallParameter installParams, CommandLineArgs args)
		{
			ResultMessages = new Dictionary<ClosingResult, string>
			{
				{ClosingResult.CanceledByUser, "Installation vom Benutzer abgebrochen"},
				{ClosingResult.CanceledByError, "Installation durch Fehler abgebrochen"},
				{ClosingResult.CanceledByCriticalProcess, "Anwendungen müssen geschlossen werden"}
			};

			InitializeComponent();

			try
			{
				this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

				using (Graphics g = CreateGraphics())
				{
					// Rounded to two decimals, so 120 dpi gives 1.25 and 144 dpi gives 1.5.
					this.scaleFactor = (float)Math.Round(g.DpiX / 96f, 2);
				}

				_template = Program.ConfigurationTemplate;
				_applicationInstallerParameter = installParams;
				_arguments = args;


				this.BackColor = _template.MaskObjects.MaskBackgroundColor;
				this.ForeColor = _template.MaskObjects.MaskForeColor;
				foreach (Control ctrl in this.Controls)
				{
					InternalUtils.SetControlTextColor(ctrl, _template.MaskObjects);
				}
			}
			catch
			{
				this._applicationInstallerParameter = null;
				this._template = null;
				this._arguments = null;
			}

			if (_template != null && this._applicationInstallerParameter != null && _arguments != null)
			{
				if (Program.InstallerMode == InstallerMode.NewInstall)
				{
					this._applicationInstallerParameter.InstallMode = InstallationMode.InstallNewLicencedVersion;
					// A new install with no license argument becomes a test-version install; one
					// with any license argument stays licensed and is checked in CheckNewInstall.
					if (!_arguments.License.Any())
					{
						this._applicationInstallerParameter.InstallMode = InstallationMode.InstallNewTestVersion;
					}

					this.lbl_Title1.Text = string.Format("Installiere {0}", _template.MaskObjects.InstallerTitle);
				}
				else
				{
					this.lbl_Title1.Text = string.Format("Aktualisiere {0}", _template.MaskObjects.InstallerTitle);
					this._applicationInstallerParameter.InstallMode = InstallationMode.PatchUpdateVersion;
				}
				this.lbl_Title2.Text = GlobalParameters.Versions.GetVersionText(Program.InstallerMode);

				// Two event groups: the overall progress drives the upper bar and its percent
				// labels, and the per-step events drive the lower bar, which is reset at each step
				// start and filled at each step end.
				this._applicationInstaller = new Installer() { InstallerTemplate = _template };
				this._applicationInstaller.SetProgressEvent += OnSetProgressStep;
				this._applicationInstaller.SetProgressTitleEvent += OnWriteToDoText;
				this._applicationInstaller.EndSetupEvent += this.OnEndProgress;

				this._applicationInstaller.StartStepSetupEvent += OnStartStepProgress;
				this._applicationInstaller.SetStepProgressEvent += OnSetProgressStep2;
				this._applicationInstaller.SetStepProgressTitleEvent += OnWriteToDoText2;
				this._applicationInstaller.EndStepSetupEvent += OnEndStepProgress;

				this.lbPercentB.ForeColor = _template.MaskObjects.ProgressNumberColor;
				this.lbPercentU.ForeColor = _template.MaskObjects.ProgressNumberColor;

				this.UserCanCancelInstallation = true;

				// Scaling runs after InitializeComponent, so every designer size and location is
				// multiplied; the bars are then set to 1 pixel so they start empty at any scale.
				this.Scale(new SizeF(scaleFactor, scaleFactor));

				this.panel_Progressbar.Width = 1;
				this.panel_Progressbar2.Width = 1;
			}
		}
		#endregion

		#region ProgressBar
		/// <summary>
		/// Maps 0 to 100 onto the scaled width of the background panel. With a width of 525, 40
		/// gives 210 pixels, 0 gives 0 and is raised to 1, values above 100 are clamped to the full
		/// width, and negative values are ignored.
		/// </summary>
		public void SetProgress(int progress)
		{
			if (progress < 0)
			{
				return;
			}
			else if (progress > 100)
			{
				progress = 100;
			}

			int step = (int)((this.panel_Progressback.Width / 100f) * progress);

			if (step == 0)
			{
				step = 1;
			}
			if (step > this.panel_Progressback.Width)
			{
				step = this.panel_Progressback.Width;
			}

			// Aborting the previous animation keeps two animators from resizing the same panel at
			// once when updates arrive faster than the animation length of 400.
			if (_progressbarAnimator != null)
			{
				_progressbarAnimator.abort(true, false);
			}

			_progressbarAnimator = new ControlFrameAnimator(this.panel_Progressbar, new Frame(this.panel_Progressbar.Location, new Size(step, this.panel_Progressbar.Height)), AnimationObject.AnimationCurve.EaseInAndOut, 400);
			_progressbarAnimator.start();
		}

		/// <summary>
		/// Same mapping as SetProgress, applied to the lower, per-step bar.
		/// </summary>
		public void SetProgress2(int progress)
		{
			if (progress < 0)
			{
				return;
			}
			else if (progress > 100)
			{
				progress = 100;
			}

			int step = (int)((this.panel_Progressback2.Width / 100f) * progress);

			if (step == 0)
			{
				step = 1;
			}
			if (step > this.panel_Progressback2.Width)
			{
				step = this.panel_Progressback2.Width;
			}

			if (_progressbarAnimator2 != null)
			{
				_progressbarAnimator2.abort(true, false);
			}

			_progressbarAnimator2 = new ControlFrameAnimator(this.panel_Progressbar2, new Frame(this.panel_Progressbar2.Location, new Size(step, this.panel_Progressbar2.Height)), AnimationObject.AnimationCurve.EaseInAndOut, 400);
			_progressbarAnimator2.start();
		}

		#region Events from Installer.cs 

		private void OnSetProgressStep(object sender, SetupSetProgressEventArgs e)
		{
			this.Invoke(new Action(() =>
				{
					this.SetProgress(e.Step);
					// D2 pads to two digits, so 5 shows as 05% and 100 as 100%. Both labels
					// receive the text: the bar panel sits above lbPercentB and shows its own
					// lbPercentU where it covers it.
					this.lbPercentU.Text = string.Format(CPercentText, e.Step.ToString("D2"));
					this.lbPercentB.Text = string.Format(CPercentText, e.Step.ToString("D2"));
				}
			));
		}

		private void OnWriteToDoText(object sender, SetupSetProgressTitleEventArgs e)
		{
			this.Invoke(new Action(() =>
				{
					this.lbProgressText.Text = e.Title;
				}
			));
		}

		/// <summary>
		/// For an error or a critical-process stop, the exception message is shown first, and
		/// SetInstallationCompleted then shows a second box with the result text and rollback
		/// state.
		/// </summary>
		private void OnEndProgress(object sender, SetupEndSetupEventArgs e)
		{
			this.Invoke(new Action(() =>
				{
					if (e.Result == ClosingResult.CanceledByError)
					{
						MessageBox.Show(e.ResultException.Message, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}

					if (e.Result == ClosingResult.CanceledByCriticalProcess)
					{
						MessageBox.Show(e.ResultException.Message, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

					SetInstallationCompleted(e);
				}
			));
		}

		private void OnSetProgressStep2(object sender, SetupSetProgressEventArgs e)
		{
			this.Invoke(new Action(() =>
				{
					this.SetProgress2(e.Step);
				}
			));
		}

		private void OnWriteToDoText2(object sender, SetupSetProgressTitleEventArgs e)
		{
			this.Invoke(new Action(() =>
				{
					this.lbProgressText2.Text = e.Title;
				}
			));
		}

		private void OnStartStepProgress(object sender, EventArgs e)
		{
			this.Invoke(new Action(() =>
			{
				this.lbProgressText2.Text = String.Empty;
				// A value of 1 keeps a 1-pixel sliver rather than an empty bar at the start of
				// each step.
				this.SetProgress2(1);
			}
			));
		}

		private void OnEndStepProgress(object sender, EventArgs e)
		{
			this.Invoke(new Action(() =>
			{
				this.lbProgressText2.Text = String.Empty;
				this.SetProgress2(100);
			}
			));
		}
		#endregion

		/// <summary>
		/// On any result other than Completed, looks up the result text and appends whether the
		/// file rollback succeeded, when a rollback took place.
		/// </summary>
		private void SetInstallationCompleted(SetupEndSetupEventArgs arguments)
		{
			string text = null;
			if (arguments.Result != ClosingResult.Completed)
			{
				text = ResultMessages[arguments.Result];
				if (arguments.IsRollback)
				{
					if (arguments.IsRollbackSuccessful)
					{
						text = string.Format("{0}{1}{2}", text, Environment.NewLine, "Datei-Rollback erfolgreich durchgeführt");
					}
					else
					{
						text = string.Format("{0}{1}{2}", text, Environment.NewLine, "Datei-Rollback fehlgeschlagen");
					}
				}

				MessageBox.Show(text, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}

			// Always closes, which runs the FormClosing cleanup. The install has ended, so the
			// task, which returns only after this close, is not cancelled there.
			this._installTask = null;
			Close();
		}

		#region MaskObjects
		private void SetTemplateProperties()
		{

		}

		#endregion

		#endregion

		#region User action

		/// <summary>
		/// Checks run in order: missing configuration or an unassigned mode, then a missing
		/// archive, then the install-type checks. Each failure shows a message and closes the form
		/// before any task exists, so FormClosing has nothing to cancel.
		/// </summary>
		private void StartDialog_Load(object sender, EventArgs e)
		{
			if (this._template == null || _applicationInstallerParameter == null || _arguments == null || this._applicationInstallerParameter.InstallMode == InstallationMode.NotAssigned)
			{
				MessageBox.Show("Setup ist nicht richtig konfiguriert!", "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.Close();
			}
			else if (!File.Exists(this._applicationInstallerParameter.ArchivePath))
			{
				MessageBox.Show("Installationspaket wurde nicht gefunden!", "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.Close();
			}
			else
			{
				try
				{
					this._applicationInstallerParameter.RegistrationValues = Program.EssencialRegistryEntries;
					// Registry values must be present for a patch and absent for a new install; a
					// patch without them reports the install as not found, and a new install with
					// them reports an existing version.
					if (_applicationInstallerParameter.RegistrationValues != null && Program.InstallerMode == InstallerMode.PatchInstall)
					{
						CheckUpdateInstall();
					}
					else if (_applicationInstallerParameter.RegistrationValues == null && Program.InstallerMode == InstallerMode.NewInstall)
					{
						CheckNewInstall();
					}
					else
					{
						throw new Exception(Program.InstallerMode == InstallerMode.PatchInstall ? CUpdatableInstallationNotFoundError : string.Format(CInstallAQuanedexVersionExists, Environment.NewLine, _template.ApplicationTitle));
					}

					this._cancelInstall = new CancellationTokenSource();
					CancellationToken instCt = _cancelInstall.Token;

					// The token is passed both to Install and to StartNew, so a cancel before the
					// task is scheduled keeps it from running at all.
					this._installTask = Task.Factory
							.StartNew(() => { this._applicationInstaller.Install(this._applicationInstallerParameter, instCt); },
									  instCt);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					this.Close();
				}
			}
		}

		/// <summary>
		/// Fills InstallPath, ConfigPath, PowerShellScript and LicenceKey from the first value of
		/// each argument, after trimming and expanding %variables%. Any exception it throws is
		/// shown by Load, which then closes the form.
		/// </summary>
		private void CheckNewInstall()
		{
			// Install Path - Default: Env.ProgramFiles and _template.DefaultProgramFolder
			string installPath = Path.Combine(Environment.GetFolderPath(Environment.Is64BitOperatingSystem && GlobalParameters.AppArchitecture == ApplicationArchitecture.x86 ? Environment.SpecialFolder.ProgramFilesX86 : Environment.SpecialFolder.ProgramFiles, Environment.SpecialFolderOption.DoNotVerify), this._template.MaskObjects.DefaultProgramFolder);
			if (_arguments.InstallPath.Any())
			{
				installPath = _arguments.InstallPath.First().Trim();
				if (installPath.Contains("%"))
				{
					installPath = Environment.ExpandEnvironmentVariables(installPath);
				}
				// The program folder is always appended, so an argument of C:\Apps installs to
				// C:\Apps joined with DefaultProgramFolder.
				installPath = Path.Combine(installPath, this._template.MaskObjects.DefaultProgramFolder);
			}
			InternalUtils.CheckLocalPath(installPath, PathType.Install);
			this._applicationInstallerParameter.InstallPath = installPath;
			
			DirectoryInfo di = new DirectoryInfo(this._applicationInstallerParameter.InstallPath);
			// A non-empty target folder asks the user; Yes aborts so another folder can be chosen,
			// and No installs over the existing contents.
			if (di.Exists && (di.GetFiles().Count() + di.GetDirectories().Count()) > 0)
			{
				if (MessageBox.Show(string.Format("Im Installationspfad {1} wurden Dateien und Verzeichnisse entdeckt!{0}Die Installation würde eventuell dringend benötigte Daten überschreiben.{0}{0}Möchten Sie lieber ein anderes Verzeichnis auswählen?", Environment.NewLine, this._applicationInstallerParameter.InstallPath), "FenbeVia", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					throw new Exception("Abbruch durch Benutzer!");
				}
			}

			// A config path is set only when ConfigDataPath is given; the terminal-server flag
			// alone sets nothing here.
			if (_arguments.IsTerminalServer || _arguments.ConfigDataPath.Any())
			{
				if (_arguments.ConfigDataPath.Any())
				{
					string configPath = _arguments.ConfigDataPath.First().Trim();
					if (configPath.Contains("%"))
					{
						configPath = Environment.ExpandEnvironmentVariables(configPath);
					}
					InternalUtils.CheckLocalPath(configPath, PathType.Settings);
					this._applicationInstallerParameter.ConfigPath = configPath;
				}
			}

			if (_arguments.PowerShellScriptFile.Any())
			{
				string powershellscript = _arguments.PowerShellScriptFile.First().Trim();
				if (powershellscript.Contains("%"))
				{
					powershellscript = Environment.ExpandEnvironmentVariables(powershellscript);
				}
				// The check receives the full path, while File.Exists and the stored value use the
				// expanded string as given, which is resolved against the current directory if
				// relative.
				InternalUtils.CheckLocalPath(Path.GetFullPath(powershellscript), PathType.Script);
				if (!File.Exists(powershellscript))
				{
					throw new Exception("Script-Datei existiert nicht!");
				}
				this._applicationInstallerParameter.PowerShellScript = powershellscript;
			}

			// The template's current license is cleared before the check and again when the key
			// fails, so a rejected key leaves no license behind.
			this._template.ClearCurrentLicense();

			if (_arguments.License.Any())
			{
				this._applicationInstallerParameter.LicenceKey = _arguments.License.First();
				if (!this._template.CheckLicenseKey(this._applicationInstallerParameter.LicenceKey, _applicationInstallerParameter))
				{
					this._template.ClearCurrentLicense();
					throw new Exception("Der angegebene Lizenzschlüssel ist ungültig!");
				}
			}
		}

		/// <summary>
		/// Takes the install and database paths from the registry before checking that the install
		/// folder exists, then lets the template compare the installed version with the update.
		/// </summary>
		private void CheckUpdateInstall()
		{
			VersionCheckResult checkResult = VersionCheckResult.CheckFailed;

			this._applicationInstallerParameter.InstallMode = InstallationMode.PatchUpdateVersion;

			this._applicationInstallerParameter.InstallPath = this._applicationInstallerParameter.RegistrationValues.InstallPathValue;
			this._applicationInstallerParameter.DbPath = this._applicationInstallerParameter.RegistrationValues.DbPathValue;

			if (string.IsNullOrEmpty(this._applicationInstallerParameter.RegistrationValues.InstallPathValue) || !Directory.Exists(this._applicationInstallerParameter.RegistrationValues.InstallPathValue))
			{
				throw new Exception(CUpdatableInstallationNotFoundError);
			}

			checkResult = this._template.DoInstalledVersionCheck(this._applicationInstallerParameter);

			if (checkResult != VersionCheckResult.Installable)
			{
				string message = CSystemRequirementsError;

				// Every non-Installable result gets its own message, and any result not listed
				// falls to the incompatibility text.
				switch (checkResult)
				{
					case VersionCheckResult.EqualsTarget:
						message = CInstallVersionEquals;
						break;
					case VersionCheckResult.LessThenMinimal:
						message = string.Format(CInstallVersionLessThenMinimal, Environment.NewLine);
						break;
					case VersionCheckResult.GreaterThenTarget:
						message = CInstallCurrentVersionGreaterThenUpdate;
						break;
					default:
						message = string.Format(CInstallVersionNotCompatibleError, Environment.NewLine);
						break;
				}

				throw new Exception(message);
			}
		}

		/// <summary>
		/// A finished, cancelled or faulted task is disposed together with its token source before
		/// the installer events are detached.
		/// </summary>
		private void InstallerDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				if (this._installTask != null)
				{
					if (_installTask.IsCanceled || _installTask.IsCompleted || _installTask.IsFaulted)
					{
						_installTask.Dispose();
						_cancelInstall.Dispose();
					}
					else
					{
						// A still running install is asked to stop and the form stays open; the
						// install's end (with its rollback) closes it.
						_cancelInstall.Cancel();
						e.Cancel = true;
						return;
					}
				}

				if (this._applicationInstaller != null)
				{
					this._applicationInstaller.StartStepSetupEvent -= OnStartStepProgress;
					this._applicationInstaller.SetStepProgressEvent -= OnSetProgressStep2;
					this._applicationInstaller.SetStepProgressTitleEvent -= OnWriteToDoText2;
					this._applicationInstaller.EndStepSetupEvent -= OnEndStepProgress;

					this._applicationInstaller.SetProgressEvent -= OnSetProgressStep;
					this._applicationInstaller.SetProgressTitleEvent -= OnWriteToDoText;
					this._applicationInstaller.EndSetupEvent -= this.OnEndProgress;
				}
			}
			finally
			{
				// Runs on every path, including the one that cancels the close, so both references
				// are cleared each time this handler runs.
				this._cancelInstall = null;
				this._installTask = null;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			
			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// Lays out the title, status text and two progress rows at 96-dpi sizes; with
		/// AutoScaleMode set to None, only the constructor's Scale adapts them to the screen.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelProgressElements = new Panel();
			this.lbl_Title2 = new Label();
			this.lbProgressText = new Label();
			this.lbProgressText2 = new Label();
			this.panel_Progressback2 = new Panel();
			this.panel_Progressbar2 = new Panel();
			this.panel_Progressback = new Panel();
			this.panel_Progressbar = new Panel();
			this.lbPercentU = new Label();
			this.lbPercentB = new Label();
			this.lbl_Title1 = new Label();
			this.panelProgressElements.SuspendLayout();
			this.panel_Progressback2.SuspendLayout();
			this.panel_Progressback.SuspendLayout();
			this.panel_Progressbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelProgressElements
			// 
			this.panelProgressElements.Controls.Add(this.lbl_Title2);
			this.panelProgressElements.Controls.Add(this.lbProgressText);
			this.panelProgressElements.Controls.Add(this.lbProgressText2);
			this.panelProgressElements.Controls.Add(this.panel_Progressback2);
			this.panelProgressElements.Controls.Add(this.panel_Progressback);
			this.panelProgressElements.Controls.Add(this.lbl_Title1);
			this.panelProgressElements.Location = new System.Drawing.Point(1, 1);
			this.panelProgressElements.Name = "panelProgressElements";
			this.panelProgressElements.Size = new System.Drawing.Size(561, 164);
			this.panelProgressElements.TabIndex = 37;
			// 
			// lbl_Title2
			// 
			this.lbl_Title2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl_Title2.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
			this.lbl_Title2.ForeColor = System.Drawing.Color.White;
			this.lbl_Title2.Location = new System.Drawing.Point(17, 32);
			this.lbl_Title2.Name = "lbl_Title2";
			this.lbl_Title2.Size = new System.Drawing.Size(523, 26);
			this.lbl_Title2.TabIndex = 21;
			this.lbl_Title2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbProgressText
			// 
			this.lbProgressText.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbProgressText.Location = new System.Drawing.Point(20, 58);
			this.lbProgressText.Name = "lbProgressText";
			this.lbProgressText.Size = new System.Drawing.Size(520, 16);
			this.lbProgressText.TabIndex = 18;
			this.lbProgressText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProgressText2
			// 
			this.lbProgressText2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbProgressText2.Location = new System.Drawing.Point(20, 107);
			this.lbProgressText2.Name = "lbProgressText2";
			this.lbProgressText2.Size = new System.Drawing.Size(520, 16);
			this.lbProgressText2.TabIndex = 20;
			this.lbProgressText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel_Progressback2
			// 
			this.panel_Progressback2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(146)))), ((int)(((byte)(214)))));
			this.panel_Progressback2.Controls.Add(this.panel_Progressbar2);
			this.panel_Progressback2.Location = new System.Drawing.Point(20, 126);
			this.panel_Progressback2.Name = "panel_Progressback2";
			this.panel_Progressback2.Size = new System.Drawing.Size(525, 30);
			this.panel_Progressback2.TabIndex = 19;
			this.panel_Progressback2.Tag = "ProgressBack";
			// 
			// panel_Progressbar2
			// 
			this.panel_Progressbar2.BackColor = System.Drawing.Color.White;
			this.panel_Progressbar2.ForeColor = System.Drawing.Color.White;
			this.panel_Progressbar2.Location = new System.Drawing.Point(0, 0);
			this.panel_Progressbar2.Name = "panel_Progressbar2";
			this.panel_Progressbar2.Size = new System.Drawing.Size(10, 30);
			this.panel_Progressbar2.TabIndex = 16;
			this.panel_Progressbar2.Tag = "ProgressFront";
			// 
			// panel_Progressback
			// 
			this.panel_Progressback.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(146)))), ((int)(((byte)(214)))));
			this.panel_Progressback.Controls.Add(this.panel_Progressbar);
			this.panel_Progressback.Controls.Add(this.lbPercentB);
			this.panel_Progressback.Location = new System.Drawing.Point(20, 75);
			this.panel_Progressback.Name = "panel_Progressback";
			this.panel_Progressback.Size = new System.Drawing.Size(525, 30);
			this.panel_Progressback.TabIndex = 17;
			this.panel_Progressback.Tag = "ProgressBack";
			// 
			// panel_Progressbar
			// 
			this.panel_Progressbar.BackColor = System.Drawing.Color.White;
			this.panel_Progressbar.Controls.Add(this.lbPercentU);
			this.panel_Progressbar.ForeColor = System.Drawing.Color.White;
			this.panel_Progressbar.Location = new System.Drawing.Point(0, 0);
			this.panel_Progressbar.Name = "panel_Progressbar";
			this.panel_Progressbar.Size = new System.Drawing.Size(10, 30);
			this.panel_Progressbar.TabIndex = 16;
			this.panel_Progressbar.Tag = "ProgressFront";
			// 
			// lbPercentU
			// 
			this.lbPercentU.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
			this.lbPercentU.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.lbPercentU.Location = new System.Drawing.Point(212, 1);
			this.lbPercentU.Name = "lbPercentU";
			this.lbPercentU.Size = new System.Drawing.Size(100, 25);
			this.lbPercentU.TabIndex = 18;
			this.lbPercentU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbPercentB
			// 
			this.lbPercentB.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
			this.lbPercentB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.lbPercentB.Location = new System.Drawing.Point(212, 1);
			this.lbPercentB.Name = "lbPercentB";
			this.lbPercentB.Size = new System.Drawing.Size(100, 25);
			this.lbPercentB.TabIndex = 17;
			this.lbPercentB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_Title1
			// 
			this.lbl_Title1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lbl_Title1.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold);
			this.lbl_Title1.ForeColor = System.Drawing.Color.White;
			this.lbl_Title1.Location = new System.Drawing.Point(17, 1);
			this.lbl_Title1.Name = "lbl_Title1";
			this.lbl_Title1.Size = new System.Drawing.Size(523, 26);
			this.lbl_Title1.TabIndex = 15;
			this.lbl_Title1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SilentInstallerDialog
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(111)))), ((int)(((byte)(201)))));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(560, 165);
			this.Controls.Add(this.panelProgressElements);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = FenbeVia.Properties.Resources.Quanedex;
			this.Name = "SilentInstallerDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "fenbeVia";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstallerDialog_FormClosing);
			this.Load += new System.EventHandler(this.StartDialog_Load);
			this.panelProgressElements.ResumeLayout(false);
			this.panel_Progressback2.ResumeLayout(false);
			this.panel_Progressback.ResumeLayout(false);
			this.panel_Progressbar.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
