/*
 * Two-state colour light that fades its background to lime for yes and dark red for no whenever
 * IsYes is assigned. Each fade starts from the BackColor shown at that moment, so an interrupted
 * fade carries on without a jump. Only one animator runs at a time; a new assignment stops the one
 * before.
 */
using nKF.Animation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenbeVia.Controls
{
    internal class YesNoSignal : UserControl
    {


        Animator animator;

        private IContainer components = null;

        public int AnimationDelay
        {
            get { return animationDelay; }
            set
            {
                animationDelay = value;
            }
        }

        private bool isYes;
        public bool IsYes
        {
            get { return isYes; }
            set
            {
                // The value is stored before the fade starts, and every assignment fades again,
                // even to the same state.
                isYes = value;

                doAnimation(value);
            }
        }

        System.Drawing.Color yesColor = System.Drawing.Color.Lime,
                       noColor = System.Drawing.Color.DarkRed;
        int animationDelay = 300;

        /// <summary>
        /// No initial color is set here, so BackColor keeps the default UserControl background
        /// until IsYes is first assigned.
        /// </summary>
        public YesNoSignal()
        {
            this.DoubleBuffered = true;

            InitializeComponent();
        }

        private void doAnimation(bool toYes)
        {
            // Reading the live BackColor makes an interrupted fade continue from its current
            // position.
            System.Drawing.Color start = this.BackColor;
            System.Drawing.Color final = toYes ? yesColor : noColor;

            // The previous animator is stopped before it is replaced, so two fades never write
            // BackColor together.
            if (animator != null)
                animator.abort(false, false);

            animator = new Animator(0, 100,
                                    AnimationObject.AnimationCurve.Linear,
                                    AnimationDelay);

            animator.AnimationTickAsync += delegate(Animator s, int c)
                                            {
                                                float curr = c / 100f;

                                                // Each tick interpolates the red, green and blue
                                                // channels by the fraction; the three-argument
                                                // FromArgb yields an opaque color.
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
            // YesNoSignal
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "YesNoSignal";
            this.Size = new Size(22, 22);
            this.ResumeLayout(false);
        }
    }
}
