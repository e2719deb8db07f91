/*
 * Runs a patch-update dialog in three stages: a start screen that checks the registered install
 * path, the installed version and the system requirements; a pre-install screen of mask controls
 * supplied by the template; and a progress screen that ends in a finish page. The constructor
 * builds an Installer from the configuration template, subscribes to its overall and per-step
 * progress events and loads the mask controls into panelElementContainer. The Load handler then
 * either starts tmp_Init or closes the dialog, and the tick fades the mask controls in while the
 * window grows. btn_Next shows only while _agbAccepted is set and CurrentLicenseStatus is not No;
 * its click starts Installer.Install on a background task with a cancellation token. Installer
 * events are marshalled to the UI thread with Invoke to drive two animated bars until
 * SetInstallationCompleted shows the result, and Exit and FormClosing cancel a running task rather
 * than close.
 */
#region Using Directives

using FenbeVia.Common;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.Configuration.Templates.WinForms;
using FenbeVia.Configuration.Utils;
using static FenbeVia.Configuration.GlobalParameters;
using FenbeVia.Configuration;
using FenbeVia.Controls;
using FenbeVia.Controls.ControlEventArgs;
using FenbeVia.Enums;
using FenbeVia.InstallerEventArgs;
using FenbeVia.Properties;
using FenbeVia.Utils;

using nKF.Animation;
using nKF.Controls;
using nKF.Picture;

using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion

namespace FenbeVia.Dialogs.WinForm
{
    public partial class PatchInstallerDialog : Form
    {
        #region Fields

        /// <summary>
        /// Animates the form's own size and location; each new resize aborts the previous animator
        /// and replaces it with one from GetAnimationToSize.
        /// </summary>
        private ControlFrameAnimator _windowAnimator;
        /// <summary>
        /// Current width animations of the two front bars; SetProgress and SetProgress2 abort the
        /// running one before starting the next, so rapid updates retarget the bar instead of
        /// stacking.
        /// </summary>
        private ControlFrameAnimator _progressbarAnimator;
        private ControlFrameAnimator _progressbarAnimator2;
        private IWinFormsTemplate _template;
        /// <summary>
        /// True unless a LicenseControl is loaded; it is then driven by LicenseConfirmEventArgs and
        /// is one of the two conditions for showing btn_Next.
        /// </summary>
        private bool _agbAccepted;

        /// <summary>
        /// Unscaled window sizes for the stages; the animated ones go through
        /// GlobalUtils.GetScaleSize with scaleFactor, while SmallSize is set directly and then
        /// scaled together with the whole form in the constructor.
        /// </summary>
        private static readonly Size SmallSize = new Size(560, 320);
        private static readonly Size MiddleSize = new Size(560, 340);
        /// <summary>
        /// Not readonly because SetMaskControls adds the height of the stacked mask controls to it
        /// before tmp_Init_Tick animates to it.
        /// </summary>
        private static Size PreInstallSize = new Size(560, 360);
        private static readonly Size ProgressSize = new Size(560, 440);
        private static readonly Size FinishedSize = new Size(560, 400);

        /// <summary>
        /// Set at the end of SetInstallationCompleted; from then on btn_Exit closes without asking
        /// or cancelling.
        /// </summary>
        private bool _installCompleted;
        /// <summary>
        /// Messages shown in message boxes; the ones containing {0} are formatted with
        /// Environment.NewLine to get line breaks.
        /// </summary>
        private const string CSystemRequirementsError = @"Die System-Voraussetzungen werden von Ihrem PC nicht erfüllt! Das Setup wird jetzt geschlossen!";
        private const string CUpdatableInstallationNotFoundError = @"Es konnte kein korrekter Installationspfad für dieses Update gefunden werden!";
        private const string CInstallVersionNotCompatibleError = @"Die auf Ihrem Rechner installierte Version und die aktuelle Updateversion ist nicht kompatibel. Das Update wird nicht installiert.{0}Bitte überprüfen Sie die Installation auf Ihrem Rechner. Unter Umständen müssen Sie eine aktuelle Vollversion installieren.";
        private const string CInstallVersionEqualsQuestion = @"Sie haben bereits die aktuelle Version installiert.{0}Wollen Sie das Update trotzdem ausführen?";
        private const string CInstallVersionLessThenMinimal = @"Die Installation kann nicht durchgeführt werden, da die auf dem Rechner installierte Programmversion nicht den Mindestanforderungen genügt.{0}Installieren Sie bitte ausstehende Updates von unserer Homepage nach.{0}{0}http://www.vendor-downloads.example/support/downloads.html";
        private const string CInstallCurrentVersionGreaterThenUpdate = @"Sie haben bereits eine aktuellere Version installiert. Das Update braucht daher nicht durchgeführt werden.";
        private const string CQuanedexInternetConnectionFailed = @"Verbindung nicht möglich! Die Aktivierung benötigt eine Internet-Verbindung, bitte prüfen Sie ob diese besteht!";
        private const string CCanNotCancelInformation = @"Die Installation kann momentan nicht abgebrochen werden.";
        private const string CCancelQuestion = @"Wollen Sie die Installation wirklich abbrechen?";
        private const string CUpdateLicenseTest = @"...oder geben Sie den Lizenzschlüssel von Ihrer Rechnung oder Ihrem Lieferschein manuell ein.";

        /// <summary>
        /// Window drag state: set on a left press, cleared on a left release, and read by the move
        /// handler.
        /// </summary>
        bool leftMouseButtonDown = false;
        /// <summary>
        /// Press point in client coordinates; the move handler measures each cursor position
        /// against it.
        /// </summary>
        private Point dragStartPoint = new Point();
        /// <summary>
        /// Recorded by btnMinimize_Click and read by SetBoundsCore when the window comes back to
        /// normal state.
        /// </summary>
        private Point lastNormalLocation = new Point();
        private Point minimizeLocation = new Point();
        /// <summary>
        /// Marks that the minimize button was used; SetBoundsCore only adjusts positions while it
        /// is true.
        /// </summary>
        bool ismin = false;
        
        // Task Cancel
        private CancellationTokenSource _cancelInstall;

        // Task
        private Task _installTask;

        // The Installer!
        private Installer _applicationInstaller;

        /// <summary>
        /// Screen DPI divided by 96 and rounded to two decimals, e.g. 144 DPI gives 1.5; stays 1 if
        /// reading the DPI throws.
        /// </summary>
        private float scaleFactor = 1f;
        private string _installerLicenceFile = string.Empty;

        #endregion

        #region Props

        /// <summary>
        /// Passed into the SystemParameters dialog and read back from it after that dialog closes.
        /// </summary>
        private bool _iShureSystenResourcesAreSufficient { get; set; }
        /// <summary>
        /// Set to true in the constructor; while false, btn_Exit only shows the cannot-cancel
        /// message.
        /// </summary>
        public Boolean UserCanCancelInstallation { get; set; }
        /// <summary>
        /// Set when a DataPathControl is among the mask controls.
        /// </summary>
        private Boolean IsDataPathSelection { get; set; }
        /// <summary>
        /// Set when a FirebirdAliasControl is among the mask controls.
        /// </summary>
        private Boolean IsFbDatabaseAliasPathSelection { get; set; }

        /// <summary>
        /// Filled from DataPathEventArgs raised by a mask control.
        /// </summary>
        private String DataPath { get; set; }

        /// <summary>
        /// Returns the chosen DatabaseAlias!
        /// </summary>
        private String FbDatabaseAlias { get; set; }

        /// <summary>
        /// Filled together with FbDatabaseAlias from FirebirdAliasEventArgs.FilePath.
        /// </summary>
        private String FbDatabaseAliasPath { get; set; }

        /// <summary>
        /// NotRequired by default, No as soon as a SerialControl is loaded, then updated by
        /// SerialEventArgs; btn_Next stays hidden only while it is No.
        /// </summary>
        private LicenseValidationStatus CurrentLicenseStatus { get; set; }

        /// <summary>
        /// Parameters handed to the constructor; null after a failed setup, which the Load handler
        /// reports as not configured.
        /// </summary>
        private InstallParameter _applicationInstallerParameter { get; set; }

        #endregion

        /// <summary>
        /// Builds the controls, measures DPI, wires the installer and mask controls, and shrinks
        /// the form to its start size; everything after the try block runs only if template and
        /// parameters were obtained.
        /// </summary>
        public PatchInstallerDialog(InstallParameter installParams)
        {
            InitializeComponent();

            try
            {
                // Lets controls of this form use transparent back colours.
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                using(var graphics = this.CreateGraphics())
                { 
                    // Horizontal DPI relative to the 96 DPI baseline gives the factor used for
                    // every later size and offset.
                    scaleFactor = (Single)Math.Round(graphics.DpiX / 96, 2);
                }
                
                _template = Program.ConfigurationTemplate;

                _applicationInstallerParameter = installParams;
            }
            catch
            {
                // Any failure clears both references, so the wiring below is skipped and
                // StartDialog_Load shows the not-configured message and closes.
                _applicationInstallerParameter = null;
                _template = null;
            }

            if(_template != null && _applicationInstallerParameter != null)
            {
                #region Verwalung der Controlls

                _applicationInstaller = new Installer
                {
                    InstallerTemplate = _template
                };

                // Overall events drive the upper bar and its labels; the step events below drive
                // the second bar. FormClosing removes all seven handlers again.
                _applicationInstaller.SetProgressEvent += OnSetProgressStep;
                _applicationInstaller.SetProgressTitleEvent += OnWriteToDoText;
                _applicationInstaller.EndSetupEvent += OnEndProgress;

                _applicationInstaller.StartStepSetupEvent += OnStartStepProgress;
                _applicationInstaller.SetStepProgressEvent += OnSetProgressStep2;
                _applicationInstaller.SetStepProgressTitleEvent += OnWriteToDoText2;
                _applicationInstaller.EndStepSetupEvent += OnEndStepProgress;

                #endregion

                // Loads the mask controls and sets the license and terms defaults before colours
                // and scaling are applied.
                SetMaskControls(_template, _applicationInstallerParameter);

                BackColor = _template.MaskObjects.MaskBackgroundColor;
                ForeColor = _template.MaskObjects.MaskForeColor;

                // Visits only the form's direct children; whether nested controls are coloured
                // depends on InternalUtils.SetControlTextColor.
                foreach (var ctrl in Controls)
                {
                    InternalUtils.SetControlTextColor((Control)ctrl, _template.MaskObjects);
                }

                lbVersionText.Text = Versions.GetVersionText(Program.InstallerMode);

                // Both percent labels share one colour because one sits on the front bar and one
                // on the back panel and both show the same text.
                lbPercentB.ForeColor = _template.MaskObjects.ProgressNumberColor;
                lbPercentU.ForeColor = _template.MaskObjects.ProgressNumberColor;
                lbVersionText.Visible = true;

                UserCanCancelInstallation = true;

                // Starts small; Scale then multiplies the form and its children by scaleFactor,
                // while later sizes are scaled explicitly through GlobalUtils.GetScaleSize.
                Size = SmallSize;
                this.Scale(new SizeF(scaleFactor, scaleFactor));
                // Bars start at 1 pixel, the same minimum width SetProgress keeps for 0%.
                panel_Progressbar.Width = 1;
                panel_Progressbar2.Width = 1;
            }
        }

        /// <summary>
        /// Soll GUI-Elemente nach der Template-Konfiguration belegen.
        /// </summary>
        /// <param name="template">Instanz des GUI-Templates.</param>
        /// <param name="parameter">Installationsparameter.</param>
        private void SetMaskControls(IWinFormsTemplate template, InstallParameter parameter)
        {
            // Standard
            CurrentLicenseStatus = LicenseValidationStatus.NotRequired;
            _agbAccepted = true;

            // Setup Start-Position des Steuerungspanel
            panelElementContainer.Size = new Size(panelElementContainer.Size.Width, 1);

            // Installationinformationsmaske existent?
            if (template.PatchInstallControls == null || template.PatchInstallControls.Count == 0)
                return;

            // Stacks the controls from top to bottom: each is placed at the container's current
            // height, which then grows by the control's height. Example: with controls of 120 and
            // 80 pixels and a start height of 1, the first sits at y=1, the second at y=121, and
            // the container ends at 201.
            foreach (var controlType in template.PatchInstallControls.Keys)
            {
                // Non-public instance constructors are allowed, so the mask control types need a
                // constructor taking the template and the install parameters in that order.
                const BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.NonPublic;
                var ctl = Activator.CreateInstance(controlType, bindingFlags, null, new object[] { template, parameter }, CultureInfo.CurrentCulture) as IInstallMaskControl;

                // Owner and ScaleFactor are set before the control is added and sized, so the
                // control has both when it is placed.
                ctl.Owner = this;
                ctl.ScaleFactor = scaleFactor;
                panelElementContainer.Controls.Add(ctl as UserControl);
                // Width follows the container, while the control keeps its own height.
                ctl.ControlSize = new Size(panelElementContainer.Size.Width, ctl.ControlSize.Height);
                ctl.ControlLocation = new Point(0, panelElementContainer.Size.Height);
                // All mask controls report through OnControlConditionChanged until btnNext_Click
                // detaches them.
                ctl.ControlConditionChangedEvent += OnControlConditionChanged;
                ctl.ControlAnchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                panelElementContainer.Size = new Size(panelElementContainer.Size.Width, panelElementContainer.Size.Height + ctl.ControlSize.Height);

                // The control type decides which gates apply: a serial control blocks btn_Next
                // until a status other than No arrives, and a license control blocks it until the
                // terms are confirmed.
                if (ctl is SerialControl)
                    CurrentLicenseStatus = LicenseValidationStatus.No;

                if (ctl is LicenseControl)
                    _agbAccepted = false;

                if (ctl is DataPathControl)
                    IsDataPathSelection = true;

                if (ctl is FirebirdAliasControl)
                    IsFbDatabaseAliasPathSelection = true;
            }

            // Setup Maße korrigieren
            PreInstallSize = new Size(PreInstallSize.Width, PreInstallSize.Height + panelElementContainer.Size.Height);
        }

        /// <summary>
        /// Dispatches on the runtime type of the event args; each branch returns, so only the first
        /// matching type acts. Validation errors only show a message box and change no state, and
        /// system requirement events are ignored here.
        /// </summary>
        private void OnControlConditionChanged(object sender, EventArgs e)
        {
            if (e is ControlValidationErrorEventArgs)
            {
                MessageBox.Show(((ControlValidationErrorEventArgs)e).ErrorMessage, @"FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (e is LicenseConfirmEventArgs)
            {
                // Each change of the terms checkbox re-evaluates whether btn_Next may show.
                _agbAccepted = ((LicenseConfirmEventArgs)e).IsLicenseConfirmed;
                ShowHideInstallButtonIfNeeded();
                return;
            }

            if (e is SystemRequirementEventArgs)
            {
                return;
            }

            if (e is SerialEventArgs)
            {
                // A new serial status re-evaluates btn_Next; any value other than No lets it
                // appear if the terms are also accepted.
                CurrentLicenseStatus = ((SerialEventArgs) e).Status;
                ShowHideInstallButtonIfNeeded();
                return;
            }

            if (e is DataPathEventArgs)
            {
                DataPath = ((DataPathEventArgs)e).Path;
                return;
            }

            if (e is FirebirdAliasEventArgs)
            {
                var args = (FirebirdAliasEventArgs) e;
                FbDatabaseAlias = args.Alias;
                FbDatabaseAliasPath = args.FilePath;
            }
        }

        /// <summary>
        /// Turns a percentage into a pixel width for the front bar relative to the back panel and
        /// animates to it over 400 ms. Example: a back panel 525 wide and 40% give 525/100*40 = 210
        /// pixels.
        /// </summary>
        public void SetProgress(int progress)
        {
            #region Basic Validations

            // Negative values are ignored and leave the bar as it is, while values above 100 are
            // clamped.
            if (progress < 0)
                return;

            if (progress > 100)
                progress = 100;

            var newWidth = (int) ((panel_Progressback.Width/100F)*progress);

            // 0% keeps 1 pixel; the upper check guards against rounding past the back panel's
            // width.
            if (newWidth == 0)
                newWidth = 1;
            if (newWidth > panel_Progressback.Width)
                newWidth = panel_Progressback.Width;

            #endregion

            // Animation ShowHide ProgressRow
            if (_progressbarAnimator != null)
            {
                // Stops the running width animation so the new target replaces it.
                _progressbarAnimator.abort(true, false);
            }

            // Only the size changes; the location stays at the bar's current position.
            _progressbarAnimator = new ControlFrameAnimator(panel_Progressbar,
                new nKF.Controls.Frame(panel_Progressbar.Location, new Size(newWidth, panel_Progressbar.Height)),
                AnimationObject.AnimationCurve.EaseInAndOut, 400);

            _progressbarAnimator.start();
        }

        /// <summary>
        /// Same mapping and animation as SetProgress, for the per-step bar inside
        /// panel_Progressback2.
        /// </summary>
        public void SetProgress2(int progress)
        {
            #region Basic Validations

            if (progress < 0)
                return;

            if (progress > 100)
                progress = 100;

            var newWidth = (int)((panel_Progressback2.Width / 100F) * progress);

            if (newWidth == 0)
                newWidth = 1;
            if (newWidth > panel_Progressback2.Width)
                newWidth = panel_Progressback2.Width;

            #endregion

            // Animation ShowHide ProgressRow
            if (_progressbarAnimator2 != null)
            {
                _progressbarAnimator2.abort(true, false);
            }

            _progressbarAnimator2 = new ControlFrameAnimator(panel_Progressbar2,
                new nKF.Controls.Frame(panel_Progressbar2.Location, new Size(newWidth, panel_Progressbar2.Height)),
                AnimationObject.AnimationCurve.EaseInAndOut, 400);

            _progressbarAnimator2.start();
        }

        #region ProgressCallBacks

        /// <summary>
        /// Raised on the install task's thread, so Invoke runs the update on the UI thread and the
        /// installer waits until it has run.
        /// </summary>
        private void OnSetProgressStep(object sender, SetupSetProgressEventArgs e)
        {
            Invoke(new Action(()=>
            {
                SetProgress(e.Step);
                // D2 pads single digits, e.g. step 7 shows 07% and 100 stays 100%.
                lbPercentU.Text = string.Format(CPercentText, e.Step.ToString("D2"));
                lbPercentB.Text = string.Format(CPercentText, e.Step.ToString("D2"));
            }));
        }

        private void OnWriteToDoText(object sender, SetupSetProgressTitleEventArgs e)
        {
            Invoke(new Action(() =>
            {
                lbProgressText.Text = e.Title;
            }));
        }

        /// <summary>
        /// Error and critical-process results show the exception message first; because Invoke
        /// waits, the install thread stays blocked until the box is dismissed and the finish page
        /// is built.
        /// </summary>
        private void OnEndProgress(object sender, SetupEndSetupEventArgs e)
        {
            Invoke(new Action(() =>
            {
                if (e.Result == ClosingResult.CanceledByError)
                {
                    MessageBox.Show(e.ResultException.Message, @"FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if (e.Result == ClosingResult.CanceledByCriticalProcess)
                {
                    MessageBox.Show(e.ResultException.Message, @"FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                SetInstallationCompleted(e);
            }));
        }


        private void OnSetProgressStep2(object sender, SetupSetProgressEventArgs e)
        {
            Invoke(new Action(() =>
            {
                SetProgress2(e.Step);
            }));
        }

        private void OnWriteToDoText2(object sender, SetupSetProgressTitleEventArgs e)
        {
            Invoke(new Action(() =>
            {
                lbProgressText2.Text = e.Title;
            }));
        }

        /// <summary>
        /// A new step clears its title and resets the second bar to 1% so it starts from the left
        /// again.
        /// </summary>
        private void OnStartStepProgress(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                lbProgressText2.Text = string.Empty;
                SetProgress2(1);
            }));
        }

        /// <summary>
        /// A finished step fills the second bar to 100% and clears its title.
        /// </summary>
        private void OnEndStepProgress(object sender, EventArgs e)
        {
            Invoke(new Action(()=>
            {
                lbProgressText2.Text = string.Empty;
                SetProgress2(100);
            }));
        }
        #endregion

        /// <summary>
        /// Stops the spinner, places the finish panel, picks icon and text by result, then chains
        /// the fades: progress elements hide together, the window resizes after them, and the
        /// finish panel, title, icon and button appear in turn.
        /// </summary>
        private void SetInstallationCompleted(SetupEndSetupEventArgs arguments)
        {
            fpb_Progress.StopAnimation();
            fpb_Progress.Hide();

            // The finish panel sits 5 pixels below the header and ends 10 pixels above the scaled
            // finished height. Example at scale 1: header top 2 and height 221 give top 228 and
            // height 400 - 10 - 228 = 162.
            panelFinished.Top = panelPermanentHeader.Top + 5 + panelPermanentHeader.Height;
            panelFinished.Height = GlobalUtils.GetScaleSize(FinishedSize, scaleFactor).Height - 10 - panelFinished.Top;

            // Any result other than CompleteFinished turns the title dark red; a critical process
            // gets the warning icon, every other failure the stop icon.
            if (arguments.Result != ClosingResult.CompleteFinished)
            {
                if (arguments.Result == ClosingResult.CanceledByCriticalProcess)
                {
                    pb_Install_Completed.Image = Resources.warning;
                }
                else
                {
                    pb_Install_Completed.Image = Resources.stop;
                }
                lbl_Install_Complete.ForeColor = Color.DarkRed;
            }

            if (arguments.Result == ClosingResult.CanceledByUser)
            {
                lbl_Install_Complete.Text = "Installation vom Benutzer abgebrochen";
            }
            if (arguments.Result == ClosingResult.CanceledByError)
            {
                lbl_Install_Complete.Text = "Installation durch Fehler abgebrochen";
            }
            if (arguments.Result == ClosingResult.CanceledByCriticalProcess)
            {
                lbl_Install_Complete.Text = "Anwendungen müssen geschlossen werden";
            }
            
            #region Animation 

            // The group is tied to percentHide with startScheduledWith or startScheduledAfter;
            // nothing moves until percentHide.start() is called at the end of this method.
            var percentHide = GetVisibilityAnimation(this.panel_Progressback, false);

            GetVisibilityAnimation(this.panel_Progressbar, false).startScheduledWith(percentHide);

            GetVisibilityAnimation(panel_Progressback2, false).startScheduledWith(percentHide);
            GetVisibilityAnimation(panel_Progressbar2, false).startScheduledWith(percentHide);

            GetVisibilityAnimation(panelProgressElements, false).startScheduledWith(percentHide);
            GetVisibilityAnimation(lbl_Progress, false).startScheduledWith(percentHide);
            GetVisibilityAnimation(lbProgressText, false).startScheduledWith(percentHide);
            GetVisibilityAnimation(lbProgressText2, false).startScheduledWith(percentHide);
            GetVisibilityAnimation(lbPercentB, false).startScheduledWith(percentHide);
            GetVisibilityAnimation(lbPercentU, false).startScheduledWith(percentHide);

            // Stops the previous window resize before a new one to FinishedSize is scheduled after
            // the progress elements hide.
            _windowAnimator.abort(false, false);
            _windowAnimator = GetAnimationToSize(GlobalUtils.GetScaleSize(FinishedSize, scaleFactor), this);
            _windowAnimator.startScheduledAfter(percentHide);

            var fpHide = GetVisibilityAnimation(panelFinished, true);
            fpHide.startScheduledAfter(_windowAnimator);

            GetVisibilityAnimation(lbl_Install_Complete, true).startScheduledAfter(fpHide);

            // On rollback the icon is halved in height and moved down by 40 scaled pixels to make
            // room for the rollback label, which fades in with the finish panel.
            if (arguments.IsRollback)
            {
                // Erscheinende Linie etwas tiefer legen
                pb_Install_Completed.Size = GlobalUtils.GetScaleSize(new Size(115, 40), scaleFactor);
                pb_Install_Completed.Location = new Point(pb_Install_Completed.Location.X, pb_Install_Completed.Location.Y + (int)(40 * scaleFactor));

                // Success shows green text; a failed rollback keeps the label's default colour.
                if (arguments.IsRollbackSuccessful)
                {
                    // Rollback war erfolgreich!
                    lbRollback.ForeColor = Color.LimeGreen;
                    lbRollback.Text = @"Datei-Rollback erfolgreich durchgeführt";
                }
                else
                {
                    // Rollback gescheitert!
                    lbRollback.Text = @"Datei-Rollback fehlgeschlagen";
                }
                GetVisibilityAnimation(lbRollback, true).startScheduledWith(fpHide);
            }

            var pcHide = GetVisibilityAnimation(pb_Install_Completed, true);
            pcHide.startScheduledWith(fpHide);

            GetVisibilityAnimation(btn_Finish_Installation, true).startScheduledAfter(pcHide);

            // Starts the whole chain built above.
            percentHide.start();

            // From here btn_Exit closes directly without the cancel question.
            _installCompleted = true;

            #endregion
        }

        /// <summary>
        /// Shows the template's title and logo in the header; called from the Load handler after
        /// the configuration was found.
        /// </summary>
        private void SetTemplateProperties()
        {
            lbTitle.Text = _template.MaskObjects.InstallerTitle;
            pbLogo.Image = _template.MaskObjects.Logo;
        }

        #region Mouse-Behavior
        /// <summary>
        /// Ends a drag only on the left button, matching the press handler.
        /// </summary>
        private void PatchInstallerDialog_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                leftMouseButtonDown = false;
        }

        /// <summary>
        /// Moves the form by how far the cursor has left the press point. Example: press at
        /// (100,10), cursor at (130,15) moves the form 30 right and 5 down; since the form moves
        /// with the cursor, later events measure against the same point.
        /// </summary>
        private void PatchInstallerDialog_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftMouseButtonDown == true)
            {
                var _X = this.Location.X - (this.dragStartPoint.X - e.Location.X);
                var _Y = this.Location.Y - (this.dragStartPoint.Y - e.Location.Y);

                this.Location = new Point(_X, _Y);
            }
        }

        private void PatchInstallerDialog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.dragStartPoint = e.Location;
                leftMouseButtonDown = true;
            }
        }

        /// <summary>
        /// Stores the position before and after minimizing, for SetBoundsCore to use when the
        /// window is restored.
        /// </summary>
        private void btnMinimize_Click(object sender, EventArgs e)
        {
            this.lastNormalLocation = this.Location;
            this.WindowState = FormWindowState.Minimized;
            ismin = true;
            minimizeLocation = this.Location;
        }

        /// <summary>
        /// After a minimize through btnMinimize, a position request in normal state is replaced by
        /// lastNormalLocation when x lies within one window width of minimizeLocation.X or y within
        /// one window height of minimizeLocation.Y. Example: width 560 and minimizeLocation.X m
        /// catch any x from m-560 to m+560.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            int _x = x;
            int _y = y;
            int min_width = minimizeLocation.X - width;
            int max_width = minimizeLocation.X + width;
            int min_height = minimizeLocation.Y - height;
            int max_height = minimizeLocation.Y + height;

            if (this.WindowState == FormWindowState.Normal && ismin == true)
            {
                if ((_x >= min_width && _x <= max_width) || (_y >= min_height && _y <= max_height))
                {
                    _x = lastNormalLocation.X;
                    _y = lastNormalLocation.Y;
                }
            }
            base.SetBoundsCore(_x, _y, width, height, specified);
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// Validates configuration, reads the registered installation, checks version and system
        /// requirements, and either starts tmp_Init or tells the user why the update cannot run and
        /// closes.
        /// </summary>
        private void StartDialog_Load(object sender, EventArgs e)
        {
            // Constructor setup failed, so no installer or template is available.
            if (_template == null || _applicationInstallerParameter == null)
            {
                // Error... Kein Konfigurationsfile!
                MessageBox.Show(@"Setup ist nicht konfiguriert!", @"FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            // Dynamische Masken aktualisieren
            SetTemplateProperties();

            // Spinner and checking label run while the checks below block the UI thread.
            fpb_Progress.StartAnimation();
            GetVisibilityAnimation(lb_SysCheck, true).start();

            // Registryvariablen für die Prüfungen bereitstellen!
             _applicationInstallerParameter.RegistrationValues = Program.EssencialRegistryEntries;

            // Defaults lead to the not-found error unless registry values are present and name an
            // existing folder.
            var targetInstallationExisting = false;
            var currentInstallVersionCheckResult = VersionCheckResult.CheckFailed;
            
            // Startpfad pürfen / laden
            if (_applicationInstallerParameter.RegistrationValues != null)
            {
                // Patch mode and both paths come from the registry values read at program start.
                _applicationInstallerParameter.InstallMode = InstallationMode.PatchUpdateVersion;

                _applicationInstallerParameter.InstallPath = _applicationInstallerParameter.RegistrationValues.InstallPathValue;

                _applicationInstallerParameter.DbPath = _applicationInstallerParameter.RegistrationValues.DbPathValue;

                // Wennd er Eintrag in der Registry steht und der Ordner existiert, liegt dne Installation dort
                if (!String.IsNullOrEmpty(_applicationInstallerParameter.RegistrationValues.InstallPathValue) &&
                    Directory.Exists(_applicationInstallerParameter.RegistrationValues.InstallPathValue))
                {
                    // The installation counts as existing only if the registered path is non-empty
                    // and the folder exists; only then is the version checked.
                    targetInstallationExisting = true;
                }

                // Validation der Version
                if (targetInstallationExisting)
                {
                    currentInstallVersionCheckResult = _template.DoInstalledVersionCheck(_applicationInstallerParameter);
                } 
            }

            // Systemvoraussetzungen Prüfen.
            if (Program.CheckResult.AllParametersOk == ElementStatus.Impossible)
            {
                // The requirements dialog appears only when the overall status is Impossible; its
                // answer is stored, and an Impossible status still leads to the requirements error
                // below.
                using (var dlg = new SystemParameters(Program.CheckResult, _template.ApplicationRequirements, scaleFactor, _iShureSystenResourcesAreSufficient, _template.MaskObjects))
                {
                    dlg.ShowDialog(this);
                    _iShureSystenResourcesAreSufficient = dlg.IShureSystenResourcesAreSufficient;
                }
            }

            if (!(Program.CheckResult.AllParametersOk == ElementStatus.Impossible) && targetInstallationExisting)
            {
                // Installable and EqualsTarget continue; EqualsTarget first asks with No as the
                // default button, then the optional backup question, and either refusal closes the
                // dialog.
                if ((currentInstallVersionCheckResult == VersionCheckResult.Installable || currentInstallVersionCheckResult == VersionCheckResult.EqualsTarget))
                {
                    // InstallMode was set to PatchUpdateVersion above, so the else branch runs
                    // only if it differs after DoInstalledVersionCheck.
                    if (_applicationInstallerParameter.InstallMode == InstallationMode.PatchUpdateVersion)
                    {
                        if (currentInstallVersionCheckResult == VersionCheckResult.EqualsTarget)
                        {
                            if (MessageBox.Show(string.Format(CInstallVersionEqualsQuestion, Environment.NewLine), @"FenbeVia", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            {
                                Close();
                                return;
                            }
                        }
                        if (_applicationInstallerParameter.IsBackupQuestion)
                        {
                            if (!_template.ShowBackupQuestion(this, scaleFactor))
                            {
                                Close();
                                return;
                            }
                        }

                        // Installation ist möglich.
                        tmp_Init.Start();
                    }
                    else
                    {
                        // Update ist nicht möglich... Bzw nicht installiert!
                        MessageBox.Show(string.Format(CInstallVersionNotCompatibleError, Environment.NewLine), @"FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                    }
                }
                else
                {
                    // LessThenMinimal and GreaterThenTarget get their own messages; every other
                    // result, including CheckFailed, gets the incompatibility message.
                    string message;

                    if (currentInstallVersionCheckResult == VersionCheckResult.LessThenMinimal)
                    {
                        message = string.Format(CInstallVersionLessThenMinimal, Environment.NewLine);
                    }
                    else if (currentInstallVersionCheckResult == VersionCheckResult.GreaterThenTarget)
                    {
                        message = CInstallCurrentVersionGreaterThenUpdate;
                    }
                    else
                    {
                        message = string.Format(CInstallVersionNotCompatibleError, Environment.NewLine);
                    }

                    MessageBox.Show(message, $@"FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }
            }
            else
            {
                string message;

                // A missing installation takes precedence over failed system requirements.
                if (!targetInstallationExisting)
                    message = CUpdatableInstallationNotFoundError;
                else
                    message = CSystemRequirementsError;

                MessageBox.Show(message, $@"FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }

            // Runs after every branch, so insufficient conditions close the dialog even after
            // tmp_Init was started.
            if (_template.HasInsufficientConditions())
            {
                Close();
            }
        }

        /// <summary>
        /// Detaches the mask controls, switches the layout to the progress stage, and starts the
        /// installer on a background task.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Controllinator sagen zuzumachen!
            foreach (var ctl in panelElementContainer.Controls)
            {
                var ctrl = ctl as IInstallMaskControl;
                if (ctrl != null)
                {
                    ctrl.ControlConditionChangedEvent -= OnControlConditionChanged;
                }
            }

            lbl_Progress.Text = $@"Installation wird ausgeführt...";
            btn_Next.Visible = false;

            // Order: the mask container fades out, the window then grows to ProgressSize, the
            // progress title fades in with it, and the remaining progress elements follow the
            // title.
            var hideElementPanel = GetVisibilityAnimation(panelElementContainer, false);

            _windowAnimator.abort(false, false);
            _windowAnimator = GetAnimationToSize(GlobalUtils.GetScaleSize(ProgressSize, scaleFactor), this);
            _windowAnimator.startScheduledAfter(hideElementPanel);

            var hideLbProgressText = GetVisibilityAnimation(lbl_Progress, true);
            hideLbProgressText.startScheduledWith(_windowAnimator);
            // Am schluss den Ladebalken einblenden...
            hideLbProgressText.AnimationEnd += delegate
            {
                // The spinner restarts only when the title fade ends, after tmp_Init_Tick stopped
                // it.
                fpb_Progress.StartAnimation();
            };

            GetVisibilityAnimation(fpb_Progress, true).startScheduledWith(hideLbProgressText);


            GetVisibilityAnimation(panel_Progressback, true).startScheduledWith(hideLbProgressText);

            GetVisibilityAnimation(panel_Progressbar, true).startScheduledWith(hideLbProgressText);

            GetVisibilityAnimation(panelProgressElements, true).startScheduledWith(hideLbProgressText);

            GetVisibilityAnimation(lbProgressText, true).startScheduledWith(hideLbProgressText);
            GetVisibilityAnimation(lbPercentB, true).startScheduledWith(hideLbProgressText);
            GetVisibilityAnimation(lbPercentU, true).startScheduledWith(hideLbProgressText);

            GetVisibilityAnimation(panel_Progressback2, true).startScheduledWith(hideLbProgressText);
            GetVisibilityAnimation(panel_Progressbar2, true).startScheduledWith(hideLbProgressText);
            GetVisibilityAnimation(lbProgressText2, true).startScheduledWith(hideLbProgressText);

            hideElementPanel.start();


            // Task Cancel Stuff
            _cancelInstall = new CancellationTokenSource();
            var instCt = _cancelInstall.Token;

            // The token goes to StartNew and to Install; cancelled before the task starts, the
            // task ends as canceled without running Install.
            _installTask = Task.Factory.StartNew(() => _applicationInstaller.Install(_applicationInstallerParameter, instCt), instCt);
        }

        private const string CPercentText = "{0}%";

        /// <summary>
        /// Before completion it refuses when cancelling is not allowed, otherwise asks and signals
        /// cancellation; it closes only when no task exists or the task has ended, so a running
        /// install keeps the dialog open.
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            if (!_installCompleted)
            {
                // Setup-Accounting checken, ob die Installation jetzt zulässig abgebrochen werden kann!
                if (!UserCanCancelInstallation)
                {
                    MessageBox.Show(CCanNotCancelInformation, @"FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                if (MessageBox.Show(CCancelQuestion, @"FenbeVia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // Prozess Abbrechen
                if (_cancelInstall != null)
                    _cancelInstall.Cancel();
            }

            // Reached also after completion, where the task has already ended and the dialog
            // closes.
            if (_installTask == null || _installTask.IsCanceled || _installTask.IsCompleted || _installTask.IsFaulted)
            {
                Close();
            }
        }

        /// <summary>
        /// One-shot: the 3000 ms delay after the checks ends here and the timer is stopped first.
        /// </summary>
        private void tmp_Init_Tick(object sender, EventArgs e)
        {
            tmp_Init.Stop();

            fpb_Progress.StopAnimation();

            // The progress title, checking label and spinner fade out while the mask container
            // fades in, and the window grows to the scaled PreInstallSize along with it.
            var visibility1 = GetVisibilityAnimation(lbl_Progress, false);

            var visibilityElements = GetVisibilityAnimation(panelElementContainer, true);
            visibilityElements.startScheduledWith(visibility1);

            var _size = GlobalUtils.GetScaleSize(PreInstallSize, scaleFactor);

            GetVisibilityAnimation(lb_SysCheck, false).startScheduledWith(visibility1);
            GetVisibilityAnimation(fpb_Progress, false).startScheduledWith(visibility1);

            _windowAnimator = GetAnimationToSize(_size, this);
            _windowAnimator.startScheduledWith(visibilityElements);

            // Puts the mask container above the overlapping panels so its controls can be used.
            panelElementContainer.BringToFront();

            visibility1.start();

            // Evaluated last, so btn_Next appears right away when no license or serial control
            // blocks it.
            ShowHideInstallButtonIfNeeded();
        }
        #endregion

        #region Animations

        /// <summary>
        /// Gibt Animationsobjekt zu übergebenem Control und neuer Größe zurück.
        /// </summary>
        /// <param name="newSize">Zielgröße.</param>
        /// <param name="ctrl">Animationsobjekt.</param>
        /// <returns></returns>
        private ControlFrameAnimator GetAnimationToSize(Size newSize, Control ctrl)
        {
            // Keeps the control's centre in place by shifting it by half the size change. Example:
            // 560x320 at (100,100) growing to 560x440 gives differenceY -120 and a new top of 40;
            // odd differences are truncated by integer division.
            int differenceY = ctrl.Size.Height - newSize.Height;
            int differenceX = ctrl.Size.Width - newSize.Width;
            Point location = new Point(ctrl.Location.X + (differenceX/2), ctrl.Location.Y + (differenceY/2));
            
            return new ControlFrameAnimator(ctrl, new Frame(location, newSize), AnimationObject.AnimationCurve.EaseInAndOut, 400);
        }

        /// <summary>
        /// Keeps the top-left corner fixed, so the size changes toward the right and bottom.
        /// </summary>
        private ControlFrameAnimator GetAnimationOpenActivatorAfterWindowSize(Size newSize, Control ctrl)
        {
            var differenceY = ctrl.Size.Height - newSize.Height;
            var differenceX = ctrl.Size.Width - newSize.Width;
            Point location = new Point(ctrl.Location.X, ctrl.Location.Y);

            return new ControlFrameAnimator(ctrl, new Frame(location, newSize), AnimationObject.AnimationCurve.EaseInAndOut, 400);
        }

        /// <summary>
        /// Shifts by the full size difference, so the bottom-right corner stays fixed.
        /// </summary>
        private ControlFrameAnimator GetAnimationCloseActivatorBeforeWindowSize(Size newSize, Control ctrl)
        {
            var differenceY = ctrl.Size.Height - newSize.Height;
            var differenceX = ctrl.Size.Width - newSize.Width;
            Point location = new Point(ctrl.Location.X + differenceX, ctrl.Location.Y + differenceY);

            return new ControlFrameAnimator(ctrl, new Frame(location, newSize), AnimationObject.AnimationCurve.EaseInAndOut, 400);
        }

        /// <summary>
        /// Every show or hide in this dialog is a linear 400 ms fade.
        /// </summary>
        private ControlVisibilityAnimatorFixed GetVisibilityAnimation(Control ctl, bool visible)
        {
            return new ControlVisibilityAnimatorFixed(ctl, ControlVisibilityAnimatorFixed.VisibilityAnimation.Fade, AnimationObject.AnimationCurve.Linear, visible ? ControlVisibilityAnimatorFixed.VisibilityOption.Show : ControlVisibilityAnimatorFixed.VisibilityOption.Hidden, 400);
        }

        #endregion

        #region HelperMethods
        /// <summary>
        /// btn_Next shows only with accepted terms and a license status other than No; BringToFront
        /// keeps it above the panels it overlaps.
        /// </summary>
        private void ShowHideInstallButtonIfNeeded()
        {
            if (_agbAccepted && CurrentLicenseStatus != LicenseValidationStatus.No)
            {
                btn_Next.BringToFront();
                btn_Next.Visible = true;
            }
            else
            {
                btn_Next.Visible = false;
            }
        }
        #endregion

        private void btn_Finish_Installation_Click(object sender, EventArgs e)
        {   
            Close();
        }

        /// <summary>
        /// A finished task and its token source are disposed; a running task is cancelled and the
        /// close is refused so the finish page can appear. Otherwise all installer handlers are
        /// removed.
        /// </summary>
        private void InstallerDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_installTask != null)
                {
                    if (_installTask.IsCanceled || _installTask.IsCompleted || _installTask.IsFaulted)
                    {
                        _installTask.Dispose();
                        _cancelInstall.Dispose();
                    }
                    else
                    {
                        // A still running install is asked to stop and the dialog stays open
                        // until its finish page, as after the cancel button.
                        _cancelInstall.Cancel();
                        e.Cancel = true;
                        return;
                    }
                }

                // StepProgress
                if (_applicationInstaller != null)
                {
                    _applicationInstaller.StartStepSetupEvent -= OnStartStepProgress;
                    _applicationInstaller.SetStepProgressEvent -= OnSetProgressStep2;
                    _applicationInstaller.SetStepProgressTitleEvent -= OnWriteToDoText2;
                    _applicationInstaller.EndStepSetupEvent -= OnEndStepProgress;
                    
                    _applicationInstaller.SetProgressEvent -= OnSetProgressStep;
                    _applicationInstaller.SetProgressTitleEvent -= OnWriteToDoText;
                    _applicationInstaller.EndSetupEvent -= OnEndProgress;
                }
            }
            finally
            {
                // The finally block also runs on the early return, so both fields are null
                // afterwards and a later closing attempt finds no task and goes through.
                _cancelInstall = null;
                _installTask = null;
            }
        }
    }
}
