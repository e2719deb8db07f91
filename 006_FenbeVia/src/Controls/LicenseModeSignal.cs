/*
 * Small coloured square that fades its background between dark red, dark orange and lime as
 * LicenseStatus changes. Each assignment to LicenseStatus looks up the target color and starts a
 * new fade, stopping any fade still running. The fade starts from the previous target color, which
 * DoAnimation keeps in _colorFinal, rather than from the color shown when the status changes.
 */
using nKF.Animation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenbeVia.Enums;

namespace FenbeVia.Controls
{
    internal sealed class LicenseModeSignal : UserControl
    {
        #region Constants

        /// <summary>
        /// Statuses missing from this map make TryGetValue return the default Color.
        /// </summary>
        static readonly Dictionary<LicenseValidationStatus, Color> StatusColors = new Dictionary<LicenseValidationStatus, Color>
                                                                                      {
                                                                                          {LicenseValidationStatus.No, System.Drawing.Color.DarkRed },
                                                                                          {LicenseValidationStatus.Test, System.Drawing.Color.DarkOrange },
                                                                                          {LicenseValidationStatus.Yes, System.Drawing.Color.Lime }
                                                                                       };

        #endregion Constants

        #region Variables

        private Animator _animator;

        /// <summary>
        /// Endpoints of the current fade; _colorFinal also holds the previous target that the next
        /// fade starts from.
        /// </summary>
        private Color _colorStart;
        private Color _colorFinal;

        private IContainer components = null;

        #endregion Variables

        #region Properties

        public int AnimationDelay
        {
            get { return _animationDelay; }
            set
            {
                _animationDelay = value;
            }
        }

        private LicenseValidationStatus _licenseStatus;
        public LicenseValidationStatus LicenseStatus
        {
            get { return _licenseStatus; }
            set
            {
                // Every assignment starts a fade, even when the value does not change; in that
                // case the fade runs between two equal colors.
                _licenseStatus = value;

                DoAnimation();
            }
        }

        #endregion Properties

        #region Fields

        int _animationDelay = 300;

        #endregion Fields

        #region Construction

        public LicenseModeSignal()
        {
            // Both endpoints start as the No color, so the first status change fades from dark
            // red.
            StatusColors.TryGetValue(LicenseValidationStatus.No, out _colorStart);
            _colorFinal = _colorStart;

            DoubleBuffered = true;

            InitializeComponent();

            // Set after InitializeComponent so that the designer code does not override the
            // initial color.
            BackColor = _colorFinal;
        }

        #endregion Construction

        #region Methods

        private void DoAnimation()
        {
            // The previous target becomes the new start before the new target is looked up.
            _colorStart = _colorFinal;
            StatusColors.TryGetValue(LicenseStatus, out _colorFinal);

            _animator?.abort(false, false);

            _animator = new Animator(0,
                                     100,
                                     AnimationObject.AnimationCurve.Linear,
                                     AnimationDelay);

            // The handler reads the _colorStart, _colorFinal and _animator fields on each tick
            // rather than copies made here.
            _animator.AnimationTickAsync += (s, c) =>
                                                {
                                                    var curr = c / 100f;

                                                    // The three-argument FromArgb yields an opaque
                                                    // color.
                                                    BackColor = Color.FromArgb((int)_animator.CalculateCurrentValue(_colorStart.R,
                                                                                                                   _colorFinal.R,
                                                                                                                   curr),
                                                                              (int)_animator.CalculateCurrentValue(_colorStart.G,
                                                                                                                   _colorFinal.G,
                                                                                                                   curr),
                                                                              (int)_animator.CalculateCurrentValue(_colorStart.B,
                                                                                                                   _colorFinal.B,
                                                                                                                   curr));
                                                };

            _animator.start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // LicenseModeSignal
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "YesNoSignal";
            this.Size = new Size(22, 22);
            this.ResumeLayout(false);
        }

        #endregion Methods
    }
}
