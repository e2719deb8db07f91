/*
 * Runs a borderless installer window through several stages: it checks the setup, shows the path
 * selection after a timer, shows progress while an Installer runs on a background task, and ends
 * on a result page. Optional mask controls listed by the template are created by reflection and
 * stacked in a container panel. They report back through one condition-changed handler, which sets
 * the license, agreement, data-path and alias state that gates the start button and the checks in
 * btnNext_Click. Installer events arrive on the worker thread and are passed to the UI thread with
 * Invoke before any control is touched. Each stage change is a chain of fade and frame animations
 * ordered with startScheduledAfter and startScheduledWith, and the window is resized about its
 * centre to stage sizes scaled by the measured DPI factor. Closing is tied to the task: a finished
 * task is disposed with its token source and the installer events are removed.
 */
namespace FenbeVia.Dialogs.WinForm
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.IO;
  using System.Reflection;
  using System.Threading;
  using System.Threading.Tasks;
  using System.Windows.Forms;

  using FenbeVia.Common.Enums;
  using FenbeVia.Common.Types;
  using FenbeVia.Configuration;
  using FenbeVia.Configuration.Templates.WinForms;
  using FenbeVia.Configuration.Utils;
  using FenbeVia.Controls;
  using FenbeVia.Controls.ControlEventArgs;
  using FenbeVia.Enums;
  using FenbeVia.InstallerEventArgs;
  using FenbeVia.Properties;
  using FenbeVia.Utils;

  using nKF.Animation;
  using nKF.Controls;
  using nKF.Picture;

  using Environment = System.Environment;
  using Path = System.IO.Path;

  /// <summary>
  ///   Hauptdialog des Installers
  /// </summary>
  public class InstallerDialog : Form
  {
    /// <summary>
    ///   Größe des Fensters beim Anzeigen des Start-Bildschirmes
    /// </summary>
    private static readonly Size SmallSize = new Size(560, 320);

    /// <summary>
    ///   Größe des Fensters beim Anzeigen des Installationsbalken
    /// </summary>
    private static readonly Size ProgressSize = new Size(560, 380);

    /// <summary>
    ///   Größe des Fensters beim Anzeigen der Abschlussmeldung
    /// </summary>
    private static readonly Size FinishedSize = new Size(560, 500);

    /// <summary>
    ///   Height to add optional installation forms to start dialog
    /// </summary>
    private static Size PreInstallSize = new Size(560, 380);

    /// <summary>
    ///   Fehlermeldung wenn die minimalen Systemvoraussetzungen oder QUANEDEX Office Professional MINIMAL nicht erfüllt werden
    /// </summary>
    private const string CSystemRequirementsError = "Die System-Voraussetzungen werden von Ihrem PC nicht erfüllt! Das Setup wird jetzt geschlossen!";

    /// <summary>
    ///   Meldung bei Griff auf 'Cancel', wenn Abbrechen während Installation nicht möglich ist
    /// </summary>
    private const string CCanNotCancelInformation = "Die Installation kann momentan nicht abgebrochen werden.";

    /// <summary>
    ///   Abbruchfrage nach dem Griff auf 'Cancel'
    /// </summary>
    private const string CCancelQuestion = "Wollen Sie die Installation wirklich abbrechen?";

    /// <summary>
    ///   Formatvorlage für Prozentanzeige
    /// </summary>
    private const string CPercentText = "{0}%";

    /// <summary>
    ///   Frage im Fall einer auf diesem System bereits existierender Installation des Produktes
    /// </summary>
    private const string CInstallAQuanedexVersionExistsQuestion = "Es ist bereits eine Version von {1} auf diesem System installiert.{0}Starten Sie dieses und aktualisieren Sie per Online-Update oder führen Sie eine De-Installation durch bevor Sie fortfahren.";

    /// <summary>
    ///   Animator für die Änderung der Fenstergröße
    /// </summary>
    private ControlFrameAnimator _windowAnimator;

    /// <summary>
    ///   Animator für die progress bar position
    /// </summary>
    private ControlFrameAnimator _progressbarAnimator;

    /// <summary>
    ///   Animator für die progress bar position
    /// </summary>
    private ControlFrameAnimator _progressbarAnimator2;

    /// <summary>
    ///   Repräsentiert das Installationsprojekt
    /// </summary>
    private IWinFormsTemplate _template;

    /// <summary>
    ///   Wurde CheckBox für AGB akzeptiert?
    /// </summary>
    private bool _agbAccepted;

    /// <summary>
    /// Wurde Setup erfolgreich abgeschlossen?
    /// </summary>
    private bool _installCompleted;

    /// <summary>
    /// Wurden überschusige Systemresourcen beim WARN-Check but ignorieren bestätigt
    /// </summary>
    private bool _iShureSystenResourcesAreSufficient;

    /// <summary>
    ///   Abbruchtoken
    /// </summary>
    private CancellationTokenSource _cancelInstall;

    /// <summary>
    ///   Hintergrund Installationsprozess
    /// </summary>
    private Task _installTask;

    /// <summary>
    ///   Objekt zur Installation
    /// </summary>
    private Installer _applicationInstaller;

    /// <summary>
    ///   Parameter und Optionen zur Installation
    /// </summary>
    private InstallParameter _applicationInstallerParameter;

    /// <summary>
    ///   Skalierungsfaktor der Anzeige (DPI)
    /// </summary>
    private float scaleFactor = 1f;

    private Color TextColor { get; set; }

    /// <summary>
    /// Set in SetMaskControls when a DataPathControl is among the template's controls; only then
    /// does btnNext_Click validate DataPath and pass it to the install parameters.
    /// </summary>
    private bool IsDataPathSelection { get; set; }

    /// <summary>
    /// Set in SetMaskControls when the alias control type is loaded; btnNext_Click then requires an
    /// alias of 4 to 16 characters and a database file path that does not exist yet.
    /// </summary>
    private bool IsFbDatabaseAliasPathSelection { get; set; }

    /// <summary>
    /// Last path reported by a DataPathEventArgs; it stays null until the data path control raises
    /// one.
    /// </summary>
    private string DataPath { get; set; }

    /// <summary>
    /// The alias and, below it, the database file path come from the last alias condition event;
    /// both stay null until one arrives.
    /// </summary>
    private string FbDatabaseAlias { get; set; }

    private string FbDatabaseAliasPath { get; set; }

    /// <summary>
    /// Starts as NotRequired, becomes No when a SerialControl is loaded and then follows each
    /// SerialEventArgs; the start button stays hidden while it is No.
    /// </summary>
    private LicenseValidationStatus CurrentLicenseStatus { get; set; }

    /// <summary>
    ///   Öffentliche Property zum lesen des gewählten Pfades
    /// </summary>
    public string SelectedPath
    {
      // Reads the folder dialog, which Load and btn_Path_Click fill from tb_Path; text typed into
      // the box by hand does not reach it.
      get
      {
        return this.fbd_Path.SelectedPath;
      }
    }

    /// <summary>
    ///   Gibt an ob ein Abbruch der Installation möglich ist
    /// </summary>
    public bool UserCanCancelInstallation { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="InstallerDialog"/> class.
    /// </summary>
    /// <param name="installParams">Installation parameters</param>
    public InstallerDialog(InstallParameter installParams)
    {
      // The designer controls must exist first, because every later step here sets their sizes,
      // colours or children.
      this.InitializeComponent();
      // A failure reading the DPI or the configuration leaves _template null, so the constructor
      // does not throw and the Load handler shows the not-configured message and closes.
      try
      {
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        using (Graphics g = this.CreateGraphics())
        {
          // Scale factor relative to 96 DPI, rounded to two places: 120 DPI gives 1.25 and 144 DPI
          // gives 1.5. It is reused for every later window size and handed to the mask controls
          // and the requirements dialog.
          this.scaleFactor = (float)Math.Round(g.DpiX / 96, 2);
        }

        this._template = Program.ConfigurationTemplate;
        this._applicationInstallerParameter = installParams;
      }
      catch
      {
        this._template = null;
      }

      // Without a template or parameters nothing is wired up, and the form stays at its designer
      // state for the Load check to reject.
      if (this._template != null && this._applicationInstallerParameter != null)
      {
        this._applicationInstaller = new Installer { InstallerTemplate = this._template };

        // These handlers are called from the installer's worker thread, so each one wraps its UI
        // work in Invoke; InstallerDialog_FormClosing removes them again.
        this._applicationInstaller.SetProgressEvent += this.OnSetProgressStep;
        this._applicationInstaller.SetProgressTitleEvent += this.OnWriteToDoText;
        this._applicationInstaller.EndSetupEvent += this.OnEndProgress;
        this._applicationInstaller.StartStepSetupEvent += this.OnStartStepProgress;
        this._applicationInstaller.SetStepProgressEvent += this.OnSetProgressStep2;
        this._applicationInstaller.SetStepProgressTitleEvent += this.OnWriteToDoText2;
        this._applicationInstaller.EndStepSetupEvent += this.OnEndStepProgress;

        // Creates the template's mask controls and sets the gating state (license status,
        // agreement flag, path selections) that ShowHideInstallButtonIfNeeded reads later. It also
        // grows the static PreInstallSize.
        this.SetMaskControls(this._template, this._applicationInstallerParameter);

        this.BackColor = this._template.MaskObjects.MaskBackgroundColor;
        this.ForeColor = this._template.MaskObjects.MaskForeColor;

        foreach (var ctr in this.Controls)
        {
          InternalUtils.SetControlTextColor((Control)ctr, this._template.MaskObjects);
        }

        this.lbVersionText.Text = GlobalParameters.Versions.GetVersionText(Program.InstallerMode);
        this.lbVersionText.Visible = true;

        // apply customized colors
        this.UserCanCancelInstallation = true;
        // Both percent labels get the template colour. lbPercentB sits on the background track and
        // lbPercentU on the growing bar at the same position, so the number shows whether or not
        // the bar has reached it.
        this.lbPercentB.ForeColor = this._template.MaskObjects.ProgressNumberColor;
        this.lbPercentU.ForeColor = this._template.MaskObjects.ProgressNumberColor;

        // apply first size, seems to be constant, so not in SetMaskControls
        this.Size = InstallerDialog.SmallSize;
        // Scale multiplies the form's size and its children's bounds by the DPI factor, so the
        // 560x320 start size becomes 700x400 at 1.25.
        this.Scale(new SizeF(this.scaleFactor, this.scaleFactor));
                
        //Statubalken Verlaengerung in Abhaengigkeit der increasement/DPI_Skalierung beim Startup -> execute after resizing
        this.panel_Progressbar.Width = 1;
        // Both bars start one pixel wide, and SetProgress and SetProgress2 animate from there.
        this.panel_Progressbar2.Width = 1;
      }
    }

    /// <summary>
    /// Creates each type listed as a key of template.FullInstallControls through its non-public
    /// (template, parameter) constructor and stacks the controls top to bottom in
    /// panelElementContainer. The container starts 1 pixel high and grows by each control's height,
    /// which is also where the next control goes: with controls 60 and 40 high, the first sits at y
    /// 1, the second at y 61, and the container ends 101 high.
    /// </summary>
    private void SetMaskControls(IWinFormsTemplate template, InstallParameter parameter)
    {
      // Defaults for when no gating control is loaded: no serial is needed and the agreement
      // counts as accepted, so the start button can appear at once.
      this.CurrentLicenseStatus = LicenseValidationStatus.NotRequired;
      this._agbAccepted = true;

      this.panelElementContainer.Size = new Size(this.panelElementContainer.Size.Width, 1);

      if (template.FullInstallControls == null || template.FullInstallControls.Count == 0)
      {
        // With no mask controls the container stays 1 pixel high and PreInstallSize is left
        // unchanged.
        return;
      }

      foreach (Type type in template.FullInstallControls.Keys)
      {
        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
        // The created object is used both as IInstallMaskControl and as UserControl below, so the
        // listed type has to be both.
        var mControlObj = Activator.CreateInstance(type, flags, null, new object[] { template, parameter }, System.Globalization.CultureInfo.CurrentCulture) as IInstallMaskControl;

        mControlObj.Owner = this;
        mControlObj.ScaleFactor = this.scaleFactor;
        this.panelElementContainer.Controls.Add(mControlObj as UserControl);
        // After adding, the control is stretched to the container's width and keeps its own
        // height.
        mControlObj.ControlSize = new Size(this.panelElementContainer.Size.Width, mControlObj.ControlSize.Height);
        mControlObj.ControlLocation = new Point(0, this.panelElementContainer.Size.Height);
        // All controls report to the same handler, which tells them apart by the type of the event
        // arguments.
        mControlObj.ControlConditionChangedEvent += this.OnControlConditionChanged;
        mControlObj.ControlAnchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
        this.panelElementContainer.Size = new Size(this.panelElementContainer.Size.Width, this.panelElementContainer.Size.Height + mControlObj.ControlSize.Height);

        // A serial control keeps the start button hidden until a SerialEventArgs reports a status
        // other than No.
        if (mControlObj is SerialControl)
        {
          this.CurrentLicenseStatus = LicenseValidationStatus.No;
        }

        // A license control resets the agreement flag, so the user must confirm it through a
        // LicenseConfirmEventArgs before the start button shows.
        if (mControlObj is LicenseControl)
        {
          this._agbAccepted = false;
        }

        if (mControlObj is DataPathControl)
        {
          this.IsDataPathSelection = true;
        }

        if (mControlObj is FirebirdAliasControl)
        {
          this.IsFbDatabaseAliasPathSelection = true;
        }
      }
      
      // The start-stage window size grows by the stacked controls' height: 380 plus a 101 high
      // container gives 481, before DPI scaling in tmp_Init_Tick.
      InstallerDialog.PreInstallSize = new Size(InstallerDialog.PreInstallSize.Width, InstallerDialog.PreInstallSize.Height + this.panelElementContainer.Size.Height);
    }

    /// <summary>
    /// Event-Handler für Condition-Changed Event von Controls
    /// </summary>
    /// <param name="sender">Control</param>
    /// <param name="e">Event-Argument</param>
    private void OnControlConditionChanged(object sender, EventArgs e)
    {
      // The branches are tested by type in order and each returns, so one event changes at most
      // one piece of state. A validation error only shows its message and changes nothing.
      if (e is ControlValidationErrorEventArgs)
      {
        MessageBox.Show((e as ControlValidationErrorEventArgs).ErrorMessage, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      if (e is LicenseConfirmEventArgs)
      {
        this._agbAccepted = (e as LicenseConfirmEventArgs).IsLicenseConfirmed;
        this.ShowHideInstallButtonIfNeeded();
        return;
      }

      // System requirement events are accepted but change no state here.
      if (e is SystemRequirementEventArgs)
      {
        return;
      }

      if (e is SerialEventArgs)
      {
        this.CurrentLicenseStatus = (e as SerialEventArgs).Status;
        this.ShowHideInstallButtonIfNeeded();
        return;
      }

      // The data path is only stored; btnNext_Click checks it when the install is started.
      if (e is DataPathEventArgs)
      {
        this.DataPath = (e as DataPathEventArgs).Path;
        return;
      }

      // The alias and file path are stored unchecked; btnNext_Click applies the length, location
      // and existing-file checks.
      if (e is FirebirdAliasEventArgs)
      {
        FirebirdAliasEventArgs arg = e as FirebirdAliasEventArgs;
        this.FbDatabaseAlias = arg.Alias;
        this.FbDatabaseAliasPath = arg.FilePath;
      }
    }

    /// <summary>
    ///   Setzt den Fortschritt des Statusbalkens
    /// </summary>
    /// <param name="progress">The progress.</param>
    public void SetProgress(int progress)
    {
      // A negative value is ignored and the bar keeps its last width; values above 100 are clamped
      // below.
      if (progress < 0)
      {
        return;
      }

      if (progress > 100)
      {
        progress = 100;
      }

      // The target width is a share of the track. With a 525 pixel track, 37 gives 525 / 100 * 37
      // = 194.25, cut to 194. A step of 0 gives 0, which is raised to 1 so a thin sliver remains.
      int newWidth = (int)(this.panel_Progressback.Width / 100f * progress);
      if (newWidth == 0)
      {
        newWidth = 1;
      }

      if (newWidth > this.panel_Progressback.Width)
      {
        newWidth = this.panel_Progressback.Width;
      }

      // A running bar animation is stopped before the new one starts, so quick steps do not
      // compete for the width; the new 400 ms ease runs from the current width to the target.
      if (this._progressbarAnimator != null)
      {
        this._progressbarAnimator.abort(true, false);
      }

      this._progressbarAnimator = new ControlFrameAnimator(this.panel_Progressbar, new Frame(this.panel_Progressbar.Location, new Size(newWidth, this.panel_Progressbar.Height)), AnimationObject.AnimationCurve.EaseInAndOut, 400);
      this._progressbarAnimator.start();
    }

    #region pogress

    /// <summary>
    /// Same computation as SetProgress, applied to the second bar. The step events reset that bar
    /// to 1 percent at each step start and fill it to 100 at the step end.
    /// </summary>
    public void SetProgress2(int progress)
    {
      if (progress < 0)
      {
        return;
      }

      if (progress > 100)
      {
        progress = 100;
      }

      int newWidth = (int)(this.panel_Progressback2.Width / 100f * progress);
      if (newWidth == 0)
      {
        newWidth = 1;
      }

      if (newWidth > this.panel_Progressback2.Width)
      {
        newWidth = this.panel_Progressback2.Width;
      }

      if (this._progressbarAnimator2 != null)
      {
        this._progressbarAnimator2.abort(true, false);
      }

      this._progressbarAnimator2 = new ControlFrameAnimator(this.panel_Progressbar2, new Frame(this.panel_Progressbar2.Location, new Size(newWidth, this.panel_Progressbar2.Height)), AnimationObject.AnimationCurve.EaseInAndOut, 400);
      this._progressbarAnimator2.start();
    }

    private void OnSetProgressStep(object sender, SetupSetProgressEventArgs e)
    {
      // Invoke holds the worker thread until the UI thread has applied the update, so progress
      // reports appear in the order they were sent.
      this.Invoke(new Action(() =>
        {
          this.SetProgress(e.Step);
          // D2 pads single digits: step 5 shows as 05% and 100 shows as 100%. The text uses the
          // raw step, while SetProgress clamps the bar.
          this.lbPercentU.Text = string.Format(InstallerDialog.CPercentText, e.Step.ToString("D2"));
          this.lbPercentB.Text = string.Format(InstallerDialog.CPercentText, e.Step.ToString("D2"));
        }));
    }

    private void OnWriteToDoText(object sender, SetupSetProgressTitleEventArgs e)
    {
      this.Invoke(new Action(() =>
      {
        this.lbProgressText.Text = e.Title;
      }));
    }

    private void OnSetProgressStep2(object sender, SetupSetProgressEventArgs e)
    {
      this.Invoke(new Action(() =>
      {
        this.SetProgress2(e.Step);
      }));
    }

    private void OnWriteToDoText2(object sender, SetupSetProgressTitleEventArgs e)
    {
      this.Invoke(new Action(() =>
      {
        this.lbProgressText2.Text = e.Title;
      }));
    }

    /// <summary>
    /// A new step clears the step title and sets the second bar to 1 percent, which is 5 pixels on
    /// a 525 pixel track.
    /// </summary>
    private void OnStartStepProgress(object sender, EventArgs e)
    {
      this.Invoke(new Action(() =>
      {
        this.lbProgressText2.Text = string.Empty;
        this.SetProgress2(1);
      }));
    }

    /// <summary>
    /// A finished step clears its title and fills the second bar completely.
    /// </summary>
    private void OnEndStepProgress(object sender, EventArgs e)
    {
      this.Invoke(new Action(() =>
      {
        this.lbProgressText2.Text = string.Empty;
        this.SetProgress2(100);
      }));
    }

    /// <summary>
    /// Handles the end progress.
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">arguments</param>
    private void OnEndProgress(object sender, SetupEndSetupEventArgs e)
    {
      // Runs on the UI thread once the worker reports the end; any error or warning box is shown
      // and closed before the result page is built.
      this.Invoke(new Action(() =>
      {
        if (e.Result == ClosingResult.CanceledByError)
        {
          MessageBox.Show(e.ResultException.Message, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        if (e.Result == ClosingResult.CanceledByCriticalProcess)
        {
          MessageBox.Show(e.ResultException.Message, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // Every result except None empties Program.StartOnClose; None is also the one result for
        // which SetInstallationCompleted keeps the designer's completion image.
        if (e.Result != ClosingResult.None && Program.StartOnClose != null)
        {
          Program.StartOnClose.Clear();
        }

        this.SetInstallationCompleted(e);
      }));
    }

    /// <summary>
    ///   Passe Dialog an die Anzeige "Installation abgeschlossen" an
    /// </summary>
    /// <param name="arguments">Argumente</param>
    private void SetInstallationCompleted(SetupEndSetupEventArgs arguments)
    {
      // Switches the form to the result page. It hides the spinner and collapses the mask
      // container, then chains the fades so the progress parts go first, the window grows next,
      // and the result parts appear last.
      this.fpb_Progress.StopAnimation();
      this.fpb_Progress.Hide();
      this.panelElementContainer.Size = new Size((this.panelElementContainer.Size.Width), 0);
      
      // Example: with the header at top 2 and height 274, panelFinished goes to 251 and gets 500 -
      // 251 = 249 high at 96 DPI. FinishedSize is scaled by the DPI factor first.
      this.panelFinished.Top = (this.panelPermanentHeader.Top - 25) + this.panelPermanentHeader.Height;
      this.panelFinished.Height = GlobalUtils.GetScaleSize(InstallerDialog.FinishedSize, this.scaleFactor).Height - this.panelFinished.Top;

      // The fade of the progress track is the root of this chain; nothing scheduled below runs
      // until it is started at the end of this method.
      var visibilityControlsAnimation = this.GetVisibilityAnimation(this.panel_Progressback, false);      
      this.GetVisibilityAnimation(this.panelProgressElements, false).startScheduledAfter(visibilityControlsAnimation);
      this.GetVisibilityAnimation(this.lbl_Progress, false).startScheduledWith(visibilityControlsAnimation);
      this.GetVisibilityAnimation(this.panel_Progressbar, false).startScheduledWith(visibilityControlsAnimation);
      
      var visibilityControlsAnimation2 = this.GetVisibilityAnimation(this.panel_Progressbar2, false);
      visibilityControlsAnimation2.startScheduledWith(visibilityControlsAnimation);
      this.GetVisibilityAnimation(this.lbPercentB, false).startScheduledWith(visibilityControlsAnimation);
      this.GetVisibilityAnimation(this.lbPercentU, false).startScheduledWith(visibilityControlsAnimation);
      
      // _windowAnimator must already exist here: tmp_Init_Tick creates it and btnNext_Click
      // replaces it. A resize still running is aborted before the animation to the finish size is
      // scheduled.
      this._windowAnimator.abort(false, false);
      this._windowAnimator = this.GetAnimationToSize(GlobalUtils.GetScaleSize(InstallerDialog.FinishedSize, this.scaleFactor), this);
      this._windowAnimator.startScheduledAfter(visibilityControlsAnimation2);
      
      var visibilityControlsAnimation3 = this.GetVisibilityAnimation(this.lbl_Install_Complete, true);
      visibilityControlsAnimation3.startScheduledAfter(this._windowAnimator);
      this.GetVisibilityAnimation(this.panelFinished, true).startScheduledAfter(this._windowAnimator);
      
      // Any result other than None swaps the completion image for a warning (critical process) or
      // stop image and turns the heading dark red.
      if (arguments.Result != ClosingResult.None)
      {
        if (arguments.Result == ClosingResult.CanceledByCriticalProcess)
        {
          this.pb_Install_Completed.Image = Resources.warning;
        }
        else
        {
          this.pb_Install_Completed.Image = Resources.stop;
        }
        
        this.lbl_Install_Complete.ForeColor = Color.DarkRed;
      }

      if (arguments.Result == ClosingResult.CanceledByUser)
      {
        this.lbl_Install_Complete.Text = "Installation vom Benutzer abgebrochen";
      }

      if (arguments.Result == ClosingResult.CanceledByError)
      {
        this.lbl_Install_Complete.Text = "Installation durch Fehler abgebrochen";
      }

      if (arguments.Result == ClosingResult.CanceledByCriticalProcess)
      {
        this.lbl_Install_Complete.Text = "Anwendungen müssen geschlossen werden";
      }

      // The rollback line appears only when the installer reports a rollback. It fades in together
      // with the hiding of the second bar, which is before the window resize.
      if (arguments.IsRollback)
      {
        if (arguments.IsRollbackSuccessful)
        {
          this.lbRollback.ForeColor = Color.LimeGreen;
          this.lbRollback.Text = "Datei-Rollback erfolgreich durchgeführt";
        }
        else
        {
          this.lbRollback.Text = "Datei-Rollback fehlgeschlagen";
        }

        this.GetVisibilityAnimation(this.lbRollback, true).startScheduledWith(visibilityControlsAnimation2);
      }

      var visibilityControlsAnimation4 = this.GetVisibilityAnimation(this.pb_Install_Completed, true);
      visibilityControlsAnimation4.startScheduledWith(visibilityControlsAnimation3);
      this.GetVisibilityAnimation(this.btn_Finish_Installation, true).startScheduledAfter(visibilityControlsAnimation4);
      // Starting the root fade runs the whole scheduled chain in the order set above.
      visibilityControlsAnimation.start();

      // From now on btn_Exit_Click closes without asking.
      this._installCompleted = true;
    }
    #endregion

    /// <summary>
    ///   Setze zuvor definierte Templateeigenschaften aufs Interface
    /// </summary>
    private void SetTemplateProperties()
    {
      // Called from Load only after the configuration, archive and control checks have passed.
      this.lbTitle.Text = this._template.MaskObjects.InstallerTitle;
      this.pbLogo.Image = this._template.MaskObjects.Logo;
    }

    /// <summary>
    ///   Load Eventhandler
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">event arguments</param>
    private void StartDialog_Load(object sender, EventArgs e)
    {
      // Missing configuration, a missing archive and a critical error in any mask control are
      // checked in that order, and each closes the form before any stage is shown.
      if (this._template == null || this._applicationInstallerParameter == null)
      {
        MessageBox.Show("Setup ist nicht konfiguriert!", "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.Close();
        return;
      }

      if (!File.Exists(this._applicationInstallerParameter.ArchivePath))
      {
        MessageBox.Show("Installationspaket wurde nicht gefunden!", "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.Close();
        return;
      }

      bool criticalErrorOccurred = false;
      // Only children that implement IInstallMaskControl are checked; the first one with
      // HasCriticalError ends the loop.
      foreach (Control ctl in this.panelElementContainer.Controls)
      {
        var control = ctl as IInstallMaskControl;
        if (control != null && control.HasCriticalError)
        {
          criticalErrorOccurred = true;
          break;
        }
      }
      
      if (criticalErrorOccurred)
      {
        MessageBox.Show("Ein oder mehrere Controls haben Fehler verursacht, die Intallation wird geschlossen!", "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.Close();
        return;
      }

      this.SetTemplateProperties();

      // Installer-Arm-Block wird gestartet
      // START
      this.fpb_Progress.StartAnimation();
      VersionCheckResult check = VersionCheckResult.CheckFailed;
      bool versionDetected = false;

      /* Check-Installed-Version before Sys-Requirement-Check START*/
      this.GetVisibilityAnimation(this.lb_SysCheck, true).start();
      // A non-null set of registry entries counts as an existing installation: the user is told to
      // update or uninstall it first, and the form closes.
      this._applicationInstallerParameter.RegistrationValues = Program.EssencialRegistryEntries;
      if (this._applicationInstallerParameter.RegistrationValues != null)
      {
        MessageBox.Show(
                        string.Format(InstallerDialog.CInstallAQuanedexVersionExistsQuestion, Environment.NewLine, this._template.ApplicationTitle),
                        "FenbeVia",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

        this.Close();
        return;
      }

      // set installation mode until information is available - important for version check
      this._applicationInstallerParameter.InstallMode = Common.Enums.InstallationMode.InstallNewLicencedVersion;
            
      // When the requirements are Impossible, the SystemParameters dialog is shown modally. Its
      // IShureSystenResourcesAreSufficient answer is the only way past the requirement test below.
      if (Program.CheckResult.AllParametersOk == ElementStatus.Impossible) // Systemanforderungen nicht erfüllt?
      {
        using (SystemParameters sp = new SystemParameters(Program.CheckResult, this._template.ApplicationRequirements, this.scaleFactor, this._iShureSystenResourcesAreSufficient, this._template.MaskObjects))
        {
          sp.ShowDialog(this);
          this._iShureSystenResourcesAreSufficient = sp.IShureSystenResourcesAreSufficient;
        }
      }
            
      // The form goes on when the requirements are not Impossible or the user confirmed them in
      // the dialog above; otherwise the error is shown and the form closes.
      if ((check == VersionCheckResult.CheckFailed || (versionDetected && check != VersionCheckResult.CheckFailed))
          && (Program.CheckResult.AllParametersOk != ElementStatus.Impossible || this._iShureSystenResourcesAreSufficient)) // Sys-Anforderungen check erfüllt
      {
        // Installer-Arm-Block wird beendet
        // END
        this.tmp_Init.Start();
        
        // Vorschlag des Installationspfades ermitteln und anzeigen
        this.tb_Path.Text = string.Empty;
        this.lbVersionText.Text = GlobalParameters.Versions.GetVersionText(Program.InstallerMode);
        this.lbVersionText.Visible = true;

        // The default target is the program files folder plus the template's DefaultProgramFolder.
        // On a 64-bit system with an x86 application the 32-bit program files folder is used
        // instead.
        this.tb_Path.Text = Path.Combine(
                               Environment.GetFolderPath(Environment.Is64BitOperatingSystem && GlobalParameters.AppArchitecture == ApplicationArchitecture.x86
                                 ? Environment.SpecialFolder.ProgramFilesX86 : Environment.SpecialFolder.ProgramFiles, 
                                 Environment.SpecialFolderOption.Create), 
                               this._template.MaskObjects.DefaultProgramFolder);

        // Keeps the folder dialog in step with the text box, so SelectedPath and btn_Path_Click
        // start from the suggested path.
        this.fbd_Path.SelectedPath = this.tb_Path.Text;
      }
      else // Systemanforderungen nicht erfüllt
      {
        MessageBox.Show(InstallerDialog.CSystemRequirementsError, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.Close();
      }

      // Checked on every pass that gets this far, even after the path stage has been prepared, so
      // insufficient template conditions still close the form.
      if (this._template.HasInsufficientConditions())
      {
        this.Close();
      }
    }

    /// <summary>
    ///   Take actions to start installation
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">event arguments</param>
    private void btnNext_Click(object sender, EventArgs e)
    {
      // check installation path
      string path = this.tb_Path.Text;
      // CheckSystemPath returns an empty or blank result to reject a path. Each rejection below
      // just returns and leaves the start stage as it is.
      path = InternalUtils.CheckSystemPath(path, PathType.Install);
      if (string.IsNullOrWhiteSpace(path))
      {
        return;
      }

      if (this.IsDataPathSelection)
      {
        // check data path
        string dataPath = this.DataPath;
        dataPath = InternalUtils.CheckSystemPath(dataPath, PathType.Data);
        if (string.IsNullOrWhiteSpace(dataPath))
        {
          return;
        }

        // check, if installation and data are NOT identic
        if (dataPath.StartsWith(path, StringComparison.OrdinalIgnoreCase))
        {
          // The location test is a case-insensitive prefix test: with C:\App as the install path,
          // C:\APP\Data is refused.
          MessageBox.Show("Der Datenpfad darf nicht nicht innerhal Installationsverzeichnises liegen!", "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        // pass result
        this._applicationInstallerParameter.DataTargetPath = dataPath;
      }

      // Alias checks run only when the alias control was loaded. Length is counted after trimming,
      // so " abc " (3 characters) is refused and "abcd" passes, but the alias is stored untrimmed.
      if (this.IsFbDatabaseAliasPathSelection)
      {
        // check db alias name
        if (string.IsNullOrWhiteSpace(this.FbDatabaseAlias) || this.FbDatabaseAlias.Trim().Length < 4 || this.FbDatabaseAlias.Trim().Length > 16)
        {
          MessageBox.Show("Die länge des Alias-Namen sollte 4 bis 16 Zeichen haben!", "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        // The database file path is trimmed before the checks and stored trimmed.
        string fbAliasDbPath = this.FbDatabaseAliasPath.Trim();

        // check database path
        fbAliasDbPath = InternalUtils.CheckSystemPath(fbAliasDbPath, PathType.Alias);
        if (string.IsNullOrWhiteSpace(fbAliasDbPath))
        {
          return;
        }

        // check, if installation and data are NOT identic
        if (fbAliasDbPath.StartsWith(path, StringComparison.OrdinalIgnoreCase))
        {
          MessageBox.Show("Der Pfad zur Datenbank-Datei darf nicht innerhalb des Installationsverzeichnises liegen!", "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
		             
        // The database file must not exist yet; if it does, the start stops and the message shows
        // the path.
        if (File.Exists(fbAliasDbPath))
        {
          MessageBox.Show(string.Format("In dem von Ihnen ausgewählten Verzeichnis befindet sich bereits eine Datei mit dem Namen {0}! Wählen Sie einen anderen Pfad.", fbAliasDbPath), "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        // pass result
        this._applicationInstallerParameter.DatabaseAlias = this.FbDatabaseAlias;
        this._applicationInstallerParameter.DatabaseFilePath = fbAliasDbPath;
      }

      try
      {
        // On a terminal server install another modal dialog asks for the configuration path. Its
        // SelectedPath becomes ConfigPath whichever way the dialog was closed.
        if (Program.IsTerminalServerInstall)
        {
          var dialog = new TerminalServerPathDialog(this._template.MaskObjects);          
          dialog.ShowDialog();

          this._applicationInstallerParameter.ConfigPath = dialog.SelectedPath;
        }

        if (this._applicationInstallerParameter == null)
        {
          MessageBox.Show("Es sind keine Installationsinformationen verfügbar!", "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
      }
      catch (Exception ex)
      {
        // Exceptions from the terminal server dialog are reported as a path error and stop the
        // start.
        MessageBox.Show(string.Format("Der ausgewählte Installationspfad hat einen Fehler verursacht, System meldet: {0}", ex.Message), "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      // Pass path to Parameters
      this._applicationInstallerParameter.InstallPath = path;

      // Mask controls are detached from the handler before the install starts, so later condition
      // changes no longer alter the paths, the license status or the start button.
      foreach (Control ctl in this.panelElementContainer.Controls)
      {
        var control = ctl as IInstallMaskControl;
        if (control != null)
        {
          control.ControlConditionChangedEvent -= this.OnControlConditionChanged;
        }
      }

      // override to optimize size!
      InstallerDialog.PreInstallSize = new Size(InstallerDialog.PreInstallSize.Width, InstallerDialog.PreInstallSize.Height + this.panelElementContainer.Size.Height);

      // From here the start stage is hidden. The path controls fade out together, the container
      // fades after them, the window resizes to ProgressSize after the path fade, and then the
      // progress labels and both tracks appear in order.
      this.lbl_Progress.Text = "Installation wird ausgeführt...";
      this.btn_Next.Visible = false;
      
      var visibilityPreSetup = this.GetVisibilityAnimation(this.lbl_Path, false);
      this.GetVisibilityAnimation(this.tb_Path, false).startScheduledWith(visibilityPreSetup);
      this.GetVisibilityAnimation(this.btn_Path, false).startScheduledWith(visibilityPreSetup);
      this.GetVisibilityAnimation(this.panelElementContainer, false).startScheduledAfter(visibilityPreSetup);

      this._windowAnimator.abort(false, false);
      this._windowAnimator = this.GetAnimationToSize(GlobalUtils.GetScaleSize(InstallerDialog.ProgressSize, this.scaleFactor), this);
      this._windowAnimator.startScheduledAfter(visibilityPreSetup);
      
      var visibilityControlsSetup = this.GetVisibilityAnimation(this.lbl_Progress, true);
      this.GetVisibilityAnimation(this.lbProgressText, true).startScheduledAfter(visibilityControlsSetup);
      this.GetVisibilityAnimation(this.lbProgressText2, true).startScheduledAfter(visibilityControlsSetup);
      this.GetVisibilityAnimation(this.lbPercentB, true).startScheduledWith(visibilityControlsSetup);
      this.GetVisibilityAnimation(this.lbPercentU, true).startScheduledWith(visibilityControlsSetup);

      visibilityControlsSetup.startScheduledAfter(this._windowAnimator);

      this.fpb_Progress.Show();
      // The spinner restarts only once the progress labels have faded in.
      visibilityControlsSetup.AnimationEnd += delegate { this.fpb_Progress.StartAnimation(); };

      // The progress panel is made visible directly so its children can fade in, because
      // tmp_Init_Tick faded it out after the system check.
      this.panelProgressElements.Visible = true;
      var visibilityControlsProgressBarBack = this.GetVisibilityAnimation(this.panel_Progressback, true);
      visibilityControlsProgressBarBack.startScheduledAfter(this._windowAnimator);

      var visibilityProgressBar2 = this.GetVisibilityAnimation(this.panel_Progressback2, true);
      visibilityProgressBar2.startScheduledAfter(visibilityControlsProgressBarBack);

      this.GetVisibilityAnimation(this.panel_Progressbar, true).startScheduledWith(visibilityControlsProgressBarBack);
      this.GetVisibilityAnimation(this.panel_Progressbar2, true).startScheduledWith(visibilityProgressBar2);
                        
      // Actually Start the installation
      // turn around altered labels
      visibilityPreSetup.start();
            
      // A new token source for each install; btn_Exit_Click and InstallerDialog_FormClosing cancel
      // through it while the task runs.
      this._cancelInstall = new CancellationTokenSource();
      CancellationToken instCt = this._cancelInstall.Token;
      // Install runs on a thread-pool task. Progress and the final result come back only through
      // the events wired in the constructor.
      this._installTask = Task.Factory.StartNew(() => this._applicationInstaller.Install(this._applicationInstallerParameter, instCt), instCt);
    }

    /// <summary>
    ///   Schließen-Griff
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">event arguments</param>
    private void btn_Exit_Click(object sender, EventArgs e)
    {
      // After completion no question is asked, and the form closes below.
      if (this._installCompleted == true)
      {
        // do nothing!
      }
      else if (this.UserCanCancelInstallation == false)
      {
        MessageBox.Show(InstallerDialog.CCanNotCancelInformation, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      else
      {
        // is cancelling requested?
        DialogResult result = MessageBox.Show(InstallerDialog.CCancelQuestion, "FenbeVia", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (result == DialogResult.No)
        {
          return;
        }

        // Before the install has started there is no token source, so this call does nothing and
        // the form closes below because there is no task.
        this._cancelInstall?.Cancel();
      }

      // A running task keeps the form open. The cancel request lets the installer end and report
      // through EndSetupEvent, which builds the result page.
      if (this._installTask == null || this._installTask.IsCanceled || this._installTask.IsCompleted || this._installTask.IsFaulted)
      {
        this.Close();
      }
    }

    /// <summary>
    ///   Timer
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">event arguments</param>
    private void tmp_Init_Tick(object sender, EventArgs e)
    {
      // Stopping first makes the timer fire only once, 3000 ms after Load started it.
      this.tmp_Init.Stop();

      this.fpb_Progress.StopAnimation();
      this.fpb_Progress.Hide();
      // The path controls stay disabled while the transition is scheduled and are enabled again
      // once the animations have been started.
      this.tb_Path.Enabled = false;
      this.btn_Path.Enabled = false;
      
      // The progress heading and the system-check text fade out, then the progress panel. The path
      // label, box, button and mask container appear while the window grows to PreInstallSize.
      var visibilityPreInit = this.GetVisibilityAnimation(this.lbl_Progress, false);
      var visibilityPostInit = this.GetVisibilityAnimation(this.panelProgressElements, false);
      visibilityPostInit.startScheduledAfter(visibilityPreInit);
      this.GetVisibilityAnimation(this.lb_SysCheck, false).startScheduledWith(visibilityPreInit);
      this.GetVisibilityAnimation(this.lbl_Path, true).startScheduledAfter(visibilityPostInit);
      this.GetVisibilityAnimation(this.tb_Path, true).startScheduledWith(visibilityPostInit);
      this.GetVisibilityAnimation(this.btn_Path, true).startScheduledWith(visibilityPostInit);
      this.GetVisibilityAnimation(this.panelElementContainer, true).startScheduledWith(visibilityPostInit);
      
      // The first window animator; btnNext_Click and SetInstallationCompleted abort and replace it
      // later.
      this._windowAnimator = this.GetAnimationToSize(GlobalUtils.GetScaleSize(InstallerDialog.PreInstallSize, this.scaleFactor), this);
      this._windowAnimator.startScheduledWith(visibilityPostInit);
      
      visibilityPreInit.start();
      
      this.tb_Path.Enabled = true;
      this.btn_Path.Enabled = true;
      
      // Shows the start button only when the gating state set by the mask controls allows it.
      this.ShowHideInstallButtonIfNeeded();      
    }

    #region Animationen Fenster und Steuerelemente
    /// <summary>
    ///   Liefert die Animation um das Pannel anzupassen
    /// </summary>
    /// <param name="newSize">newSize</param>
    /// <param name="ctrl">ctrl</param>
    /// <returns>Animatador</returns>
    private ControlFrameAnimator GetAnimationToSize(Size newSize, Control ctrl)
    {
      // Keeps the window's centre in place: a 560x320 form at (100,100) sized to 560x380 has a
      // height change of -60, so its top moves to 70 and its centre stays at 260.
      int diffheight = ctrl.Size.Height - newSize.Height;
      int diffwidth = ctrl.Size.Width - newSize.Width;
      var newLocation = new Point(ctrl.Location.X + (diffwidth / 2), ctrl.Location.Y + (diffheight / 2));
      var newFrame = new Frame(newLocation, newSize);
      return new ControlFrameAnimator(ctrl, newFrame, AnimationObject.AnimationCurve.EaseInAndOut, 400);
    }

    /// <summary>
    ///   Liefert des Animationsobjekt für den Installationsstart
    /// </summary>
    /// <param name="newSize">newSize</param>
    /// <param name="ctrl">ctrl</param>
    /// <returns>Animator</returns>
    private ControlFrameAnimator GetAnimationOpenActivatorAfterWindowSize(Size newSize, Control ctrl)
    {
      var newLocation = new Point(ctrl.Location.X, ctrl.Location.Y);
      var newFrame = new Frame(newLocation, newSize);
      return new ControlFrameAnimator(ctrl, newFrame, AnimationObject.AnimationCurve.EaseInAndOut, 400);
    }

    private ControlFrameAnimator GetAnimationCloseActivatorBeforeWindowSize(Size newSize, Control ctrl)
    {
      int diffheight = ctrl.Size.Height - newSize.Height;
      int diffwidth = ctrl.Size.Width - newSize.Width;
      var newLocation = new Point(ctrl.Location.X + diffwidth, ctrl.Location.Y + diffheight);
      var newFrame = new Frame(newLocation, newSize);
      return new ControlFrameAnimator(ctrl, newFrame, AnimationObject.AnimationCurve.EaseInAndOut, 400);
    }
    #endregion

    /// <summary>
    ///   Animation zum Erscheinen eines Steuerelements
    /// </summary>
    /// <param name="ctl">ctl</param>
    /// <param name="visible">visible</param>
    /// <returns>animation object</returns>
    private ControlVisibilityAnimatorFixed GetVisibilityAnimation(Control ctl, bool visible)
    {
      // Every fade uses the same linear 400 ms curve. The animator is returned unstarted, and
      // callers start it or schedule it after or with another animator.
      return new ControlVisibilityAnimatorFixed(ctl, ControlVisibilityAnimatorFixed.VisibilityAnimation.Fade, AnimationObject.AnimationCurve.Linear, visible ? ControlVisibilityAnimatorFixed.VisibilityOption.SetVisible : ControlVisibilityAnimatorFixed.VisibilityOption.SetInvisible, 400);
    }

    /// <summary>
    ///   Button für Installationspfad wurde geklickt,
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">event arguments</param>
    private void btn_Path_Click(object sender, EventArgs e)
    {
      // The dialog opens at the current text, so it starts from the suggested or typed path.
      this.fbd_Path.SelectedPath = this.tb_Path.Text;
      DialogResult result = this.fbd_Path.ShowDialog();
      if (result == DialogResult.OK)
      {
        string finalPath = this.fbd_Path.SelectedPath;
        // Appends DefaultProgramFolder unless the chosen folder already ends with it. With App as
        // that folder, D:\Tools becomes D:\Tools\App, while D:\Tools\App\ is kept as chosen.
        if (!finalPath.TrimEnd('\\').EndsWith(@"\" + this._template.MaskObjects.DefaultProgramFolder, StringComparison.OrdinalIgnoreCase))
        {
          finalPath = Path.Combine(finalPath, this._template.MaskObjects.DefaultProgramFolder);
        }

        this.fbd_Path.SelectedPath = finalPath;
        this.tb_Path.Text = finalPath;
      }
    }
        
    private void ShowHideInstallButtonIfNeeded()
    {
      // Both gates must pass: the agreement is accepted (always so without a license control), and
      // the license status is not No (never No without a serial control).
      if (this._agbAccepted && this.CurrentLicenseStatus != LicenseValidationStatus.No)
      {
        this.GetVisibilityAnimation(this.btn_Next, true).start();
      }
      else
      {
        // Hidden at once, without a fade.
        this.btn_Next.Visible = false;
      }
    }

    /// <summary>
    ///   Beendet das Programm
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">event arguments</param>
    private void btn_Finish_Installation_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    ///   Damit alles mit dem Schließen-Griff aufhört und auch übernommen wird
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">event arguments</param>
    private void InstallerDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        // A task that has ended is disposed together with its token source; before the install
        // starts there is neither.
        if (this._installTask != null)
        {
          if (this._installTask.IsCanceled || this._installTask.IsCompleted || this._installTask.IsFaulted)
          {
            this._installTask.Dispose();
            this._cancelInstall.Dispose();
          }
          else
          {
            // A still running install is asked to stop and the dialog stays open until its
            // finish page, as after the cancel button.
            this._cancelInstall.Cancel();
            e.Cancel = true;
            return;
          }
        }

        // Removes all seven handlers added in the constructor, so the installer no longer calls
        // into this form.
        if (this._applicationInstaller != null)
        {
          // remove events of _applicationInstaller
          this._applicationInstaller.StartStepSetupEvent -= this.OnStartStepProgress;
          this._applicationInstaller.SetStepProgressEvent -= this.OnSetProgressStep2;
          this._applicationInstaller.SetStepProgressTitleEvent -= this.OnWriteToDoText2;
          this._applicationInstaller.EndStepSetupEvent -= this.OnEndStepProgress;
          this._applicationInstaller.SetProgressEvent -= this.OnSetProgressStep;
          this._applicationInstaller.SetProgressTitleEvent -= this.OnWriteToDoText;
          this._applicationInstaller.EndSetupEvent -= this.OnEndProgress;
        }
      }
      finally
      {
        // This runs on every path, including the refused close above, so both fields are null
        // afterwards and a later close attempt finds no task.
        this._cancelInstall = null;
        this._installTask = null;
      }
    }

    #region Mouse-Drag-Events
    /// <summary>
    /// Cursor position inside the control that got the mouse-down; it serves as the fixed grab
    /// point while the borderless form is dragged.
    /// </summary>
    private System.Drawing.Point dragStartPoint;
    private bool leftMouseButtonDown;

    /// <summary>
    /// Wired to the logo and the header panel, which give the borderless window its drag area.
    /// </summary>
    private void InstallerDialog_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        this.dragStartPoint = e.Location;
        leftMouseButtonDown = true;
      }
    }

    private void InstallerDialog_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        this.leftMouseButtonDown = false;
      }
    }

    private void InstallerDialog_MouseMove(object sender, MouseEventArgs e)
    {
      if (this.leftMouseButtonDown)
      {
        // Moves the form by the cursor's offset from the grab point: grabbed at (10,10) and now at
        // (15,12) inside the control, the form moves 5 right and 2 down.
        int x = this.Location.X - (this.dragStartPoint.X - e.Location.X);
        int y = this.Location.Y - (this.dragStartPoint.Y - e.Location.Y);

        this.Location = new Point(x, y);
      }
    }
    #endregion

    /// <summary>
    /// Position before minimizing; SetBoundsCore puts the window back there on restore.
    /// </summary>
    private Point lastNormalLocation = new System.Drawing.Point();
    private Point minimizeLocation = new System.Drawing.Point();
    private bool ismin = false; // help to restore size 

    /// <summary>
    /// Stores the normal position before minimizing and the position the form reports afterwards;
    /// SetBoundsCore compares new bounds with the second one.
    /// </summary>
    private void btnMinimize_Click(object sender, EventArgs e)
    {
      this.lastNormalLocation = this.Location;  // save Current Dialog Location      
      this.WindowState = FormWindowState.Minimized;

      this.ismin = true;
      this.minimizeLocation = this.Location;  // Current Dialog Mimimized Location 
    }

    protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
    {
      int tmpX = x; // new X Location                   
      int tmpY = y; // new Y Location

      // A new position counts as near the minimized spot when it lies within plus or minus the new
      // width on x, or the new height on y.
      int tmpMinX = this.minimizeLocation.X - width; // Min Value to Prevent dialog restoring outside minimized Location
      int tmpMaxX = this.minimizeLocation.X + width; // Max Value to Prevent dialog restoring outside minimized Location

      int tmpMinY = this.minimizeLocation.Y - height; // Min Value to Prevent dialog restoring outside minimized Location
      int tmpMaxY = this.minimizeLocation.Y + height; // Max Value to Prevent dialog restoring outside minimized Location

      if (this.WindowState == FormWindowState.Normal && ismin == true)
      {
        // Either axis inside its range is enough: minimized at (0,900) with a width of 560, any x
        // from -560 to 1120 restores lastNormalLocation.
        if (((tmpX >= tmpMinX && tmpX <= tmpMaxX) || (tmpY >= tmpMinY && tmpY <= tmpMaxY)))  // Checking if position is in minimized location
        {
          tmpX = this.lastNormalLocation.X;
          tmpY = this.lastNormalLocation.Y;
        }
      }

      base.SetBoundsCore(tmpX, tmpY, width, height, specified);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Holds designer components such as tmp_Init so that Dispose releases them with the form.
    /// </summary>
    private IContainer components = null;
    private PictureBox pbLogo;
    private Label lbTitle;
    private AnimatingButton btn_Exit;
    private FancyProgressBar fpb_Progress;
    private System.Windows.Forms.Timer tmp_Init;
    private Label lbl_Path;
    private TextBox tb_Path;
    private nKButton btn_Path;
    private FolderBrowserDialog fbd_Path;
    private Label lbl_Progress;
    private Panel panel_Progressbar;
    private Panel panel_Progressback;
    private Label lbl_Install_Complete;
    private PictureBox pb_Install_Completed;
    private Label lb_SysCheck;
    private Label lbVersionText;
    private AnimatingButton btnMinimize;
    private Panel panelPermanentHeader;
    private Panel panelProgressElements;
    private Label lbProgressText;
    private Panel panelFinished;
    private nKButton btn_Finish_Installation;
    private nKButton btn_Next;
    private Label lbRollback;
    private Label lbProgressText2;
    private Panel panel_Progressback2;
    private Panel panel_Progressbar2;
    private Label lbPercentB;
    private Label lbPercentU;
    private Panel panelElementContainer;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the designer layout. Every stage control starts hidden, tmp_Init ticks after 3000 ms,
    /// the form has no border so the header panel and logo handle dragging, and Load and
    /// FormClosing are wired here.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      nKImage nkImage1 = new nKImage();
      nKImage nkImage2 = new nKImage();
      nKImage nkImage3 = new nKImage();
      nKImage nkImage4 = new nKImage();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallerDialog));
      nKImage nkImage5 = new nKImage();
      nKImage nkImage6 = new nKImage();
      nKImage nkImage7 = new nKImage();
      nKImage nkImage8 = new nKImage();
      nKImage nkImage9 = new nKImage();
      nKImage nkImage10 = new nKImage();
      nKImage nkImage11 = new nKImage();
      nKImage nkImage12 = new nKImage();
      nKImage nkImage13 = new nKImage();
      nKImage nkImage14 = new nKImage();
      nKImage nkImage15 = new nKImage();
      nKImage nkImage16 = new nKImage();
      nKImage nkImage17 = new nKImage();
      nKImage nkImage18 = new nKImage();
      nKImage nkImage19 = new nKImage();
      nKImage nkImage20 = new nKImage();
      this.lbTitle = new System.Windows.Forms.Label();
      this.tmp_Init = new System.Windows.Forms.Timer(this.components);
      this.lbl_Path = new System.Windows.Forms.Label();
      this.tb_Path = new System.Windows.Forms.TextBox();
      this.btn_Path = new nKF.Controls.nKButton();
      this.fbd_Path = new System.Windows.Forms.FolderBrowserDialog();
      this.lbl_Progress = new System.Windows.Forms.Label();
      this.panel_Progressbar = new System.Windows.Forms.Panel();
      this.lbPercentU = new System.Windows.Forms.Label();
      this.panel_Progressback = new System.Windows.Forms.Panel();
      this.lbPercentB = new System.Windows.Forms.Label();
      this.pb_Install_Completed = new System.Windows.Forms.PictureBox();
      this.lbl_Install_Complete = new System.Windows.Forms.Label();
      this.pbLogo = new System.Windows.Forms.PictureBox();
      this.lb_SysCheck = new System.Windows.Forms.Label();
      this.btn_Next = new nKF.Controls.nKButton();
      this.lbVersionText = new System.Windows.Forms.Label();
      this.panelPermanentHeader = new System.Windows.Forms.Panel();
      this.btnMinimize = new FenbeVia.Controls.AnimatingButton();
      this.btn_Exit = new FenbeVia.Controls.AnimatingButton();
      this.panelProgressElements = new System.Windows.Forms.Panel();
      this.lbProgressText = new System.Windows.Forms.Label();
      this.panel_Progressback2 = new System.Windows.Forms.Panel();
      this.panel_Progressbar2 = new System.Windows.Forms.Panel();
      this.lbProgressText2 = new System.Windows.Forms.Label();
      this.panelFinished = new System.Windows.Forms.Panel();
      this.lbRollback = new System.Windows.Forms.Label();
      this.btn_Finish_Installation = new nKF.Controls.nKButton();
      this.panelElementContainer = new System.Windows.Forms.Panel();
      this.fpb_Progress = new FenbeVia.Controls.FancyProgressBar();
      this.panel_Progressbar.SuspendLayout();
      this.panel_Progressback.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pb_Install_Completed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
      this.panelPermanentHeader.SuspendLayout();
      this.panelProgressElements.SuspendLayout();
      this.panel_Progressback2.SuspendLayout();
      this.panelFinished.SuspendLayout();
      this.SuspendLayout();
      // 
      // lbTitle
      // 
      this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lbTitle.Font = new System.Drawing.Font("Arial Black", 26F, System.Drawing.FontStyle.Bold);
      this.lbTitle.ForeColor = System.Drawing.Color.White;
      this.lbTitle.Location = new System.Drawing.Point(1, 145);
      this.lbTitle.Name = "lbTitle";
      this.lbTitle.Size = new System.Drawing.Size(550, 46);
      this.lbTitle.TabIndex = 2;
      this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // tmp_Init
      // 
      this.tmp_Init.Interval = 3000;
      this.tmp_Init.Tick += new System.EventHandler(this.tmp_Init_Tick);
      // 
      // lbl_Path
      // 
      this.lbl_Path.AutoSize = true;
      this.lbl_Path.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_Path.ForeColor = System.Drawing.Color.White;
      this.lbl_Path.Location = new System.Drawing.Point(20, 218);
      this.lbl_Path.Name = "lbl_Path";
      this.lbl_Path.Size = new System.Drawing.Size(127, 21);
      this.lbl_Path.TabIndex = 8;
      this.lbl_Path.Text = "Installationspfad:";
      this.lbl_Path.Visible = false;
      // 
      // tb_Path
      // 
      this.tb_Path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.tb_Path.Enabled = false;
      this.tb_Path.Location = new System.Drawing.Point(23, 245);
      this.tb_Path.Name = "tb_Path";
      this.tb_Path.Size = new System.Drawing.Size(476, 22);
      this.tb_Path.TabIndex = 9;
      this.tb_Path.Visible = false;
      // 
      // btn_Path
      // 
      this.btn_Path.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btn_Path.Enabled = false;
      nkImage1.BorderColor = System.Drawing.Color.White;
      nkImage1.BorderThickness = 1;
      nkImage1.FillColor = System.Drawing.Color.Transparent;
      nkImage1.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
      nkImage1.LeftCapWidth = 3;
      nkImage1.Padding = new System.Windows.Forms.Padding(0);
      nkImage1.TopCapHeight = 4;
      this.btn_Path.FocusedImage = nkImage1;
      this.btn_Path.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.btn_Path.ForeColor = System.Drawing.Color.White;
      this.btn_Path.ForeColorFocused = System.Drawing.Color.White;
      this.btn_Path.ForeColorMouseDown = System.Drawing.Color.Gray;
      this.btn_Path.ForeColorMouseOver = System.Drawing.Color.Silver;
      this.btn_Path.Image = null;
      this.btn_Path.ImagePadding = new System.Windows.Forms.Padding(3);
      this.btn_Path.Location = new System.Drawing.Point(506, 245);
      nkImage2.BorderColor = System.Drawing.Color.Gray;
      nkImage2.BorderThickness = 1;
      nkImage2.FillColor = System.Drawing.Color.Transparent;
      nkImage2.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
      nkImage2.LeftCapWidth = 3;
      nkImage2.Padding = new System.Windows.Forms.Padding(0);
      nkImage2.TopCapHeight = 4;
      this.btn_Path.MouseDownImage = nkImage2;
      nkImage3.BorderColor = System.Drawing.Color.Silver;
      nkImage3.BorderThickness = 1;
      nkImage3.FillColor = System.Drawing.Color.Transparent;
      nkImage3.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
      nkImage3.LeftCapWidth = 3;
      nkImage3.Padding = new System.Windows.Forms.Padding(0);
      nkImage3.TopCapHeight = 4;
      this.btn_Path.MouseOverImage = nkImage3;
      this.btn_Path.Name = "btn_Path";
      nkImage4.BorderColor = System.Drawing.Color.White;
      nkImage4.BorderThickness = 1;
      nkImage4.FillColor = System.Drawing.Color.Transparent;
      nkImage4.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
      nkImage4.LeftCapWidth = 3;
      nkImage4.Padding = new System.Windows.Forms.Padding(0);
      nkImage4.TopCapHeight = 4;
      this.btn_Path.NormalImage = nkImage4;
      this.btn_Path.ShadowColorFocused = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Path.ShadowColorMouseDown = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Path.ShadowColorMouseOver = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Path.ShadowColorNormal = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Path.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
      this.btn_Path.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
      this.btn_Path.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
      this.btn_Path.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
      this.btn_Path.Size = new System.Drawing.Size(29, 22);
      this.btn_Path.TabIndex = 10;
      this.btn_Path.Text = "...";
      this.btn_Path.TextPadding = new System.Windows.Forms.Padding(3);
      this.btn_Path.Visible = false;
      this.btn_Path.Click += new System.EventHandler(this.btn_Path_Click);
      // 
      // fbd_Path
      // 
      this.fbd_Path.Description = "Bitte wählen Sie den Ort, an dem QUANEDEX Office installiert werden soll.";
      // 
      // lbl_Progress
      // 
      this.lbl_Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lbl_Progress.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_Progress.ForeColor = System.Drawing.Color.White;
      this.lbl_Progress.Location = new System.Drawing.Point(17, 1);
      this.lbl_Progress.Name = "lbl_Progress";
      this.lbl_Progress.Size = new System.Drawing.Size(526, 33);
      this.lbl_Progress.TabIndex = 15;
      this.lbl_Progress.Text = "Installation wird vorbereitet...";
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
      this.panel_Progressbar.Visible = false;
      // 
      // lbPercentU
      // 
      this.lbPercentU.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
      this.lbPercentU.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
      this.lbPercentU.Location = new System.Drawing.Point(212, 1);
      this.lbPercentU.Name = "lbPercentU";
      this.lbPercentU.Size = new System.Drawing.Size(100, 25);
      this.lbPercentU.TabIndex = 19;
      this.lbPercentU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panel_Progressback
      // 
      this.panel_Progressback.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.panel_Progressback.BackColor = System.Drawing.Color.FromArgb(120, 146, 214);
      this.panel_Progressback.Controls.Add(this.panel_Progressbar);
      this.panel_Progressback.Controls.Add(this.lbPercentB);
      this.panel_Progressback.Location = new System.Drawing.Point(20, 51);
      this.panel_Progressback.Name = "panel_Progressback";
      this.panel_Progressback.Size = new System.Drawing.Size(525, 30);
      this.panel_Progressback.TabIndex = 17;
      this.panel_Progressback.Tag = "ProgressBack";
      this.panel_Progressback.Visible = false;
      // 
      // lbPercentB
      // 
      this.lbPercentB.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
      this.lbPercentB.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
      this.lbPercentB.Location = new System.Drawing.Point(212, 1);
      this.lbPercentB.Name = "lbPercentB";
      this.lbPercentB.Size = new System.Drawing.Size(100, 25);
      this.lbPercentB.TabIndex = 18;
      this.lbPercentB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pb_Install_Completed
      // 
      this.pb_Install_Completed.Image = ((System.Drawing.Image)(resources.GetObject("pb_Install_Completed.Image")));
      this.pb_Install_Completed.Location = new System.Drawing.Point(214, 75);
      this.pb_Install_Completed.Name = "pb_Install_Completed";
      this.pb_Install_Completed.Size = new System.Drawing.Size(120, 90);
      this.pb_Install_Completed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pb_Install_Completed.TabIndex = 19;
      this.pb_Install_Completed.TabStop = false;
      this.pb_Install_Completed.Visible = false;
      // 
      // lbl_Install_Complete
      // 
      this.lbl_Install_Complete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lbl_Install_Complete.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_Install_Complete.ForeColor = System.Drawing.Color.White;
      this.lbl_Install_Complete.Location = new System.Drawing.Point(12, 8);
      this.lbl_Install_Complete.Name = "lbl_Install_Complete";
      this.lbl_Install_Complete.Size = new System.Drawing.Size(538, 37);
      this.lbl_Install_Complete.TabIndex = 18;
      this.lbl_Install_Complete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Install_Complete.Visible = false;
      // 
      // pbLogo
      // 
      this.pbLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.pbLogo.Location = new System.Drawing.Point(86, 3);
      this.pbLogo.Name = "pbLogo";
      this.pbLogo.Size = new System.Drawing.Size(392, 119);
      this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbLogo.TabIndex = 0;
      this.pbLogo.TabStop = false;
      this.pbLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InstallerDialog_MouseDown);
      this.pbLogo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InstallerDialog_MouseMove);
      this.pbLogo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.InstallerDialog_MouseUp);
      // 
      // lb_SysCheck
      // 
      this.lb_SysCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lb_SysCheck.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lb_SysCheck.ForeColor = System.Drawing.Color.White;
      this.lb_SysCheck.Location = new System.Drawing.Point(3, 193);
      this.lb_SysCheck.Name = "lb_SysCheck";
      this.lb_SysCheck.Size = new System.Drawing.Size(554, 23);
      this.lb_SysCheck.TabIndex = 27;
      this.lb_SysCheck.Text = "Systemvoraussetzungen werden geprüft!";
      this.lb_SysCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lb_SysCheck.Visible = false;
      // 
      // btn_Next
      // 
      this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      nkImage5.BorderColor = System.Drawing.Color.White;
      nkImage5.BorderThickness = 1;
      nkImage5.FillColor = System.Drawing.Color.Transparent;
      nkImage5.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
      nkImage5.LeftCapWidth = 3;
      nkImage5.Padding = new System.Windows.Forms.Padding(0);
      nkImage5.TopCapHeight = 4;
      this.btn_Next.FocusedImage = nkImage5;
      this.btn_Next.Font = new System.Drawing.Font("Segoe UI", 15.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
      this.btn_Next.ForeColor = System.Drawing.Color.White;
      this.btn_Next.ForeColorFocused = System.Drawing.Color.White;
      this.btn_Next.ForeColorMouseDown = System.Drawing.Color.Gray;
      this.btn_Next.ForeColorMouseOver = System.Drawing.Color.Silver;
      this.btn_Next.Image = null;
      this.btn_Next.ImagePadding = new System.Windows.Forms.Padding(3);
      this.btn_Next.Location = new System.Drawing.Point(23, 538);
      nkImage6.BorderColor = System.Drawing.Color.Gray;
      nkImage6.BorderThickness = 1;
      nkImage6.FillColor = System.Drawing.Color.Transparent;
      nkImage6.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
      nkImage6.LeftCapWidth = 3;
      nkImage6.Padding = new System.Windows.Forms.Padding(0);
      nkImage6.TopCapHeight = 4;
      this.btn_Next.MouseDownImage = nkImage6;
      nkImage7.BorderColor = System.Drawing.Color.Silver;
      nkImage7.BorderThickness = 1;
      nkImage7.FillColor = System.Drawing.Color.Transparent;
      nkImage7.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
      nkImage7.LeftCapWidth = 3;
      nkImage7.Padding = new System.Windows.Forms.Padding(0);
      nkImage7.TopCapHeight = 4;
      this.btn_Next.MouseOverImage = nkImage7;
      this.btn_Next.Name = "btn_Next";
      nkImage8.BorderColor = System.Drawing.Color.White;
      nkImage8.BorderThickness = 1;
      nkImage8.FillColor = System.Drawing.Color.Transparent;
      nkImage8.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
      nkImage8.LeftCapWidth = 3;
      nkImage8.Padding = new System.Windows.Forms.Padding(0);
      nkImage8.TopCapHeight = 4;
      this.btn_Next.NormalImage = nkImage8;
      this.btn_Next.ShadowColorFocused = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Next.ShadowColorMouseDown = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Next.ShadowColorMouseOver = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Next.ShadowColorNormal = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Next.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
      this.btn_Next.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
      this.btn_Next.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
      this.btn_Next.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
      this.btn_Next.Size = new System.Drawing.Size(511, 42);
      this.btn_Next.TabIndex = 110;
      this.btn_Next.TabStop = false;
      this.btn_Next.Text = "Installation starten »";
      this.btn_Next.TextPadding = new System.Windows.Forms.Padding(3);
      this.btn_Next.Visible = false;
      this.btn_Next.Click += new System.EventHandler(this.btnNext_Click);
      // 
      // lbVersionText
      // 
      this.lbVersionText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lbVersionText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbVersionText.ForeColor = System.Drawing.Color.White;
      this.lbVersionText.Location = new System.Drawing.Point(3, 122);
      this.lbVersionText.Name = "lbVersionText";
      this.lbVersionText.Size = new System.Drawing.Size(550, 23);
      this.lbVersionText.TabIndex = 33;
      this.lbVersionText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbVersionText.Visible = false;
      // 
      // panelPermanentHeader
      // 
      this.panelPermanentHeader.Controls.Add(this.lb_SysCheck);
      this.panelPermanentHeader.Controls.Add(this.btnMinimize);
      this.panelPermanentHeader.Controls.Add(this.lbVersionText);
      this.panelPermanentHeader.Controls.Add(this.btn_Exit);
      this.panelPermanentHeader.Controls.Add(this.btn_Path);
      this.panelPermanentHeader.Controls.Add(this.pbLogo);
      this.panelPermanentHeader.Controls.Add(this.tb_Path);
      this.panelPermanentHeader.Controls.Add(this.lbl_Path);
      this.panelPermanentHeader.Controls.Add(this.lbTitle);
      this.panelPermanentHeader.Location = new System.Drawing.Point(4, 2);
      this.panelPermanentHeader.Name = "panelPermanentHeader";
      this.panelPermanentHeader.Size = new System.Drawing.Size(560, 274);
      this.panelPermanentHeader.TabIndex = 35;
      this.panelPermanentHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InstallerDialog_MouseDown);
      this.panelPermanentHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InstallerDialog_MouseMove);
      this.panelPermanentHeader.MouseUp += new System.Windows.Forms.MouseEventHandler(this.InstallerDialog_MouseUp);
      // 
      // btnMinimize
      // 
      this.btnMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnMinimize.AnimationDelay = 200;
      nkImage9.BorderColor = System.Drawing.Color.Empty;
      nkImage9.FillColor = System.Drawing.Color.Empty;
      nkImage9.LeftCapWidth = 3;
      nkImage9.Padding = new System.Windows.Forms.Padding(0);
      nkImage9.TopCapHeight = 4;
      this.btnMinimize.FocusedImage = nkImage9;
      this.btnMinimize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnMinimize.ForeColor = System.Drawing.Color.White;
      this.btnMinimize.ForeColorFocused = System.Drawing.Color.White;
      this.btnMinimize.ForeColorMouseDown = System.Drawing.Color.White;
      this.btnMinimize.ForeColorMouseOver = System.Drawing.Color.White;
      this.btnMinimize.HoldDownColor = System.Drawing.Color.Gray;
      this.btnMinimize.HoverColor = System.Drawing.Color.Silver;
      this.btnMinimize.Image = null;
      this.btnMinimize.ImagePadding = new System.Windows.Forms.Padding(3);
      this.btnMinimize.Location = new System.Drawing.Point(484, 3);
      nkImage10.BorderColor = System.Drawing.Color.Empty;
      nkImage10.FillColor = System.Drawing.Color.Empty;
      nkImage10.LeftCapWidth = 3;
      nkImage10.Padding = new System.Windows.Forms.Padding(0);
      nkImage10.TopCapHeight = 4;
      this.btnMinimize.MouseDownImage = nkImage10;
      nkImage11.BorderColor = System.Drawing.Color.Empty;
      nkImage11.FillColor = System.Drawing.Color.Empty;
      nkImage11.LeftCapWidth = 3;
      nkImage11.Padding = new System.Windows.Forms.Padding(0);
      nkImage11.TopCapHeight = 4;
      this.btnMinimize.MouseOverImage = nkImage11;
      this.btnMinimize.Name = "btnMinimize";
      this.btnMinimize.NonHoverColor = System.Drawing.Color.White;
      nkImage12.BorderColor = System.Drawing.Color.Empty;
      nkImage12.FillColor = System.Drawing.Color.Empty;
      nkImage12.LeftCapWidth = 3;
      nkImage12.Padding = new System.Windows.Forms.Padding(0);
      nkImage12.TopCapHeight = 4;
      this.btnMinimize.NormalImage = nkImage12;
      this.btnMinimize.ShadowColorFocused = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btnMinimize.ShadowColorMouseDown = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btnMinimize.ShadowColorMouseOver = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btnMinimize.ShadowColorNormal = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btnMinimize.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
      this.btnMinimize.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
      this.btnMinimize.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
      this.btnMinimize.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
      this.btnMinimize.Size = new System.Drawing.Size(34, 23);
      this.btnMinimize.TabIndex = 34;
      this.btnMinimize.Text = "_";
      this.btnMinimize.TextPadding = new System.Windows.Forms.Padding(3);
      this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
      // 
      // btn_Exit
      // 
      this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btn_Exit.AnimationDelay = 200;
      nkImage13.BorderColor = System.Drawing.Color.Empty;
      nkImage13.FillColor = System.Drawing.Color.Empty;
      nkImage13.LeftCapWidth = 3;
      nkImage13.Padding = new System.Windows.Forms.Padding(0);
      nkImage13.TopCapHeight = 4;
      this.btn_Exit.FocusedImage = nkImage13;
      this.btn_Exit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_Exit.ForeColor = System.Drawing.Color.White;
      this.btn_Exit.ForeColorFocused = System.Drawing.Color.White;
      this.btn_Exit.ForeColorMouseDown = System.Drawing.Color.White;
      this.btn_Exit.ForeColorMouseOver = System.Drawing.Color.White;
      this.btn_Exit.HoldDownColor = System.Drawing.Color.Gray;
      this.btn_Exit.HoverColor = System.Drawing.Color.Silver;
      this.btn_Exit.Image = null;
      this.btn_Exit.ImagePadding = new System.Windows.Forms.Padding(3);
      this.btn_Exit.Location = new System.Drawing.Point(523, 3);
      nkImage14.BorderColor = System.Drawing.Color.Empty;
      nkImage14.FillColor = System.Drawing.Color.Empty;
      nkImage14.LeftCapWidth = 3;
      nkImage14.Padding = new System.Windows.Forms.Padding(0);
      nkImage14.TopCapHeight = 4;
      this.btn_Exit.MouseDownImage = nkImage14;
      nkImage15.BorderColor = System.Drawing.Color.Empty;
      nkImage15.FillColor = System.Drawing.Color.Empty;
      nkImage15.LeftCapWidth = 3;
      nkImage15.Padding = new System.Windows.Forms.Padding(0);
      nkImage15.TopCapHeight = 4;
      this.btn_Exit.MouseOverImage = nkImage15;
      this.btn_Exit.Name = "btn_Exit";
      this.btn_Exit.NonHoverColor = System.Drawing.Color.White;
      nkImage16.BorderColor = System.Drawing.Color.Empty;
      nkImage16.FillColor = System.Drawing.Color.Empty;
      nkImage16.LeftCapWidth = 3;
      nkImage16.Padding = new System.Windows.Forms.Padding(0);
      nkImage16.TopCapHeight = 4;
      this.btn_Exit.NormalImage = nkImage16;
      this.btn_Exit.ShadowColorFocused = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Exit.ShadowColorMouseDown = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Exit.ShadowColorMouseOver = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Exit.ShadowColorNormal = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Exit.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
      this.btn_Exit.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
      this.btn_Exit.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
      this.btn_Exit.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
      this.btn_Exit.Size = new System.Drawing.Size(34, 23);
      this.btn_Exit.TabIndex = 5;
      this.btn_Exit.Text = "X";
      this.btn_Exit.TextPadding = new System.Windows.Forms.Padding(3);
      this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
      // 
      // panelProgressElements
      // 
      this.panelProgressElements.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.panelProgressElements.Controls.Add(this.lbProgressText);
      this.panelProgressElements.Controls.Add(this.panel_Progressback2);
      this.panelProgressElements.Controls.Add(this.lbProgressText2);
      this.panelProgressElements.Controls.Add(this.panel_Progressback);
      this.panelProgressElements.Controls.Add(this.lbl_Progress);
      this.panelProgressElements.Location = new System.Drawing.Point(0, 196);
      this.panelProgressElements.Name = "panelProgressElements";
      this.panelProgressElements.Size = new System.Drawing.Size(564, 148);
      this.panelProgressElements.TabIndex = 36;
      this.panelProgressElements.Visible = false;
      // 
      // lbProgressText
      // 
      this.lbProgressText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lbProgressText.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbProgressText.Location = new System.Drawing.Point(20, 34);
      this.lbProgressText.Name = "lbProgressText";
      this.lbProgressText.Size = new System.Drawing.Size(520, 16);
      this.lbProgressText.TabIndex = 18;
      this.lbProgressText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lbProgressText.Visible = false;
      // 
      // panel_Progressback2
      // 
      this.panel_Progressback2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.panel_Progressback2.BackColor = System.Drawing.Color.FromArgb(120, 146, 214);
      this.panel_Progressback2.Controls.Add(this.panel_Progressbar2);
      this.panel_Progressback2.Location = new System.Drawing.Point(20, 102);
      this.panel_Progressback2.Name = "panel_Progressback2";
      this.panel_Progressback2.Size = new System.Drawing.Size(525, 30);
      this.panel_Progressback2.TabIndex = 22;
      this.panel_Progressback2.Tag = "ProgressBack";
      this.panel_Progressback2.Visible = false;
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
      this.panel_Progressbar2.Visible = false;
      // 
      // lbProgressText2
      // 
      this.lbProgressText2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lbProgressText2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbProgressText2.Location = new System.Drawing.Point(20, 83);
      this.lbProgressText2.Name = "lbProgressText2";
      this.lbProgressText2.Size = new System.Drawing.Size(520, 16);
      this.lbProgressText2.TabIndex = 20;
      this.lbProgressText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lbProgressText2.Visible = false;
      // 
      // panelFinished
      // 
      this.panelFinished.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.panelFinished.Controls.Add(this.lbRollback);
      this.panelFinished.Controls.Add(this.btn_Finish_Installation);
      this.panelFinished.Controls.Add(this.pb_Install_Completed);
      this.panelFinished.Controls.Add(this.lbl_Install_Complete);
      this.panelFinished.Location = new System.Drawing.Point(1, 358);
      this.panelFinished.Name = "panelFinished";
      this.panelFinished.Size = new System.Drawing.Size(560, 232);
      this.panelFinished.TabIndex = 37;
      this.panelFinished.Visible = false;
      // 
      // lbRollback
      // 
      this.lbRollback.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.lbRollback.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbRollback.ForeColor = System.Drawing.Color.White;
      this.lbRollback.Location = new System.Drawing.Point(11, 51);
      this.lbRollback.Name = "lbRollback";
      this.lbRollback.Size = new System.Drawing.Size(538, 21);
      this.lbRollback.TabIndex = 31;
      this.lbRollback.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbRollback.Visible = false;
      // 
      // btn_Finish_Installation
      // 
      nkImage17.BorderColor = System.Drawing.Color.White;
      nkImage17.BorderThickness = 1;
      nkImage17.FillColor = System.Drawing.Color.Transparent;
      nkImage17.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
      nkImage17.LeftCapWidth = 3;
      nkImage17.Padding = new System.Windows.Forms.Padding(0);
      nkImage17.TopCapHeight = 4;
      this.btn_Finish_Installation.FocusedImage = nkImage17;
      this.btn_Finish_Installation.Font = new System.Drawing.Font("Segoe UI", 15.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
      this.btn_Finish_Installation.ForeColor = System.Drawing.Color.White;
      this.btn_Finish_Installation.ForeColorFocused = System.Drawing.Color.White;
      this.btn_Finish_Installation.ForeColorMouseDown = System.Drawing.Color.Gray;
      this.btn_Finish_Installation.ForeColorMouseOver = System.Drawing.Color.Silver;
      this.btn_Finish_Installation.Image = null;
      this.btn_Finish_Installation.ImagePadding = new System.Windows.Forms.Padding(3);
      this.btn_Finish_Installation.Location = new System.Drawing.Point(27, 171);
      nkImage18.BorderColor = System.Drawing.Color.Gray;
      nkImage18.BorderThickness = 1;
      nkImage18.FillColor = System.Drawing.Color.Transparent;
      nkImage18.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
      nkImage18.LeftCapWidth = 3;
      nkImage18.Padding = new System.Windows.Forms.Padding(0);
      nkImage18.TopCapHeight = 4;
      this.btn_Finish_Installation.MouseDownImage = nkImage18;
      nkImage19.BorderColor = System.Drawing.Color.Silver;
      nkImage19.BorderThickness = 1;
      nkImage19.FillColor = System.Drawing.Color.Transparent;
      nkImage19.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
      nkImage19.LeftCapWidth = 3;
      nkImage19.Padding = new System.Windows.Forms.Padding(0);
      nkImage19.TopCapHeight = 4;
      this.btn_Finish_Installation.MouseOverImage = nkImage19;
      this.btn_Finish_Installation.Name = "btn_Finish_Installation";
      nkImage20.BorderColor = System.Drawing.Color.White;
      nkImage20.BorderThickness = 1;
      nkImage20.FillColor = System.Drawing.Color.Transparent;
      nkImage20.ImageMode = nKF.Picture.nKImage.ImageModes.Fill;
      nkImage20.LeftCapWidth = 3;
      nkImage20.Padding = new System.Windows.Forms.Padding(0);
      nkImage20.TopCapHeight = 4;
      this.btn_Finish_Installation.NormalImage = nkImage20;
      this.btn_Finish_Installation.ShadowColorFocused = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Finish_Installation.ShadowColorMouseDown = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Finish_Installation.ShadowColorMouseOver = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Finish_Installation.ShadowColorNormal = System.Drawing.Color.FromArgb(40, 0, 0, 0);
      this.btn_Finish_Installation.ShadowOffsetFocused = new System.Drawing.Point(0, 1);
      this.btn_Finish_Installation.ShadowOffsetMouseDown = new System.Drawing.Point(0, 1);
      this.btn_Finish_Installation.ShadowOffsetMouseOver = new System.Drawing.Point(0, 1);
      this.btn_Finish_Installation.ShadowOffsetNormal = new System.Drawing.Point(0, 1);
      this.btn_Finish_Installation.Size = new System.Drawing.Size(507, 41);
      this.btn_Finish_Installation.TabIndex = 29;
      this.btn_Finish_Installation.TabStop = false;
      this.btn_Finish_Installation.Text = "Fertig";
      this.btn_Finish_Installation.TextPadding = new System.Windows.Forms.Padding(3);
      this.btn_Finish_Installation.Visible = false;
      this.btn_Finish_Installation.Click += new System.EventHandler(this.btn_Finish_Installation_Click);
      // 
      // panelElementContainer
      // 
      this.panelElementContainer.Location = new System.Drawing.Point(4, 275);
      this.panelElementContainer.Name = "panelElementContainer";
      this.panelElementContainer.Size = new System.Drawing.Size(560, 10);
      this.panelElementContainer.TabIndex = 38;
      this.panelElementContainer.Visible = false;
      // 
      // fpb_Progress
      // 
      this.fpb_Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.fpb_Progress.DotColor = System.Drawing.Color.White;
      this.fpb_Progress.Duration = 3000L;
      this.fpb_Progress.Location = new System.Drawing.Point(-5, 567);
      this.fpb_Progress.Name = "fpb_Progress";
      this.fpb_Progress.Size = new System.Drawing.Size(570, 23);
      this.fpb_Progress.TabIndex = 6;
      this.fpb_Progress.TabStop = false;
      this.fpb_Progress.Text = "fancyProgressBar1";
      // 
      // InstallerDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(77, 111, 201);
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ClientSize = new System.Drawing.Size(560, 606);
      this.Controls.Add(this.panelFinished);
      this.Controls.Add(this.fpb_Progress);
      this.Controls.Add(this.panelProgressElements);
      this.Controls.Add(this.btn_Next);
      this.Controls.Add(this.panelElementContainer);
      this.Controls.Add(this.panelPermanentHeader);
      this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.White;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "InstallerDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "fenbeVia";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstallerDialog_FormClosing);
      this.Load += new System.EventHandler(this.StartDialog_Load);
      this.panel_Progressbar.ResumeLayout(false);
      this.panel_Progressback.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pb_Install_Completed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
      this.panelPermanentHeader.ResumeLayout(false);
      this.panelPermanentHeader.PerformLayout();
      this.panelProgressElements.ResumeLayout(false);
      this.panel_Progressback2.ResumeLayout(false);
      this.panelFinished.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
