/*
 * Colour light for ElementStatus: each assignment to Status picks lime, orange, dark red or light
 * gray and fades the background to it. The fade runs from the previous target color to the new
 * one. The endpoints are copied into locals, so each animator's tick handler keeps its own colors
 * even if Status changes again.
 */
using nKF.Animation;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using FenbeVia.Enums;

namespace FenbeVia.Controls
{
    [ExcludeFromCodeCoverage]
    internal class ThreeStateSignal : UserControl
    {

        Animator animator;

        private IContainer components = null;

        /// <summary>
        /// OldColor is the start of the current fade and NewColor its target; the next Status
        /// assignment turns NewColor into the new start.
        /// </summary>
        Color OldColor { get; set; }
        Color NewColor { get; set; }

        public int AnimationDelay
        {
            get { return animationDelay; }
            set
            {
                animationDelay = value;
            }
        }

        private ElementStatus _status;
        public ElementStatus Status
        {
            get { return _status; }
            set
            {
                // The previous target, not the color currently shown, becomes the start of the new
                // fade.
                OldColor = NewColor;

                switch (value)
                {
                    case ElementStatus.Good:
                        NewColor = yesColor;
                        break;
                    case ElementStatus.Possible:
                        NewColor = perhapsColor;
                        break;
                    case ElementStatus.Impossible:
                        NewColor = noColor;
                        break;
                    // Any status other than the three named ones shows light gray.
                    default:
                        NewColor = noneColor;
                        break;
                }

                _status = value;

                // Every assignment starts a fade, even when the status does not change.
                doAnimation();
            }
        }

        System.Drawing.Color yesColor = System.Drawing.Color.Lime,
                             perhapsColor = System.Drawing.Color.Orange,
                             noColor = System.Drawing.Color.DarkRed,
                             noneColor = System.Drawing.Color.LightGray;
        int animationDelay = 300;

        public ThreeStateSignal()
        {
            this.DoubleBuffered = true;

            InitializeComponent();

            // Starts as Impossible, shown in dark red. The backing field is set directly so that
            // no fade runs during construction.
            this._status = ElementStatus.Impossible;
            this.OldColor = noColor;
            this.BackColor = OldColor;
        }

        private void doAnimation()
        {
            // Copied into locals so that later changes to OldColor and NewColor do not alter this
            // fade.
            Color start = OldColor;
            Color final = NewColor;

            // Stops the running fade so that only one animator writes BackColor.
            if (animator != null)
                animator.abort(false, false);

            animator = new Animator(0, 100,
                                    AnimationObject.AnimationCurve.Linear,
                                    AnimationDelay);

            animator.AnimationTickAsync += delegate(Animator s, int c)
                                            {
                                                // Tick values from 0 to 100 become fractions; for
                                                // example, 50 gives 0.5.
                                                float curr = c / 100f;

                                                this.BackColor = Color.FromArgb((int)animator.CalculateCurrentValue(start.R, final.R, curr),
                                                                                (int)animator.CalculateCurrentValue(start.G, final.G, curr),
                                                                                (int)animator.CalculateCurrentValue(start.B, final.B, curr));
                                            };

            animator.start();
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
            // ThreeStateSignal
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "YesNoSignal";
            this.Size = new Size(22, 22);
            this.ResumeLayout(false);
        }
    }
}
