/*
 * Button whose text color fades toward a state color on each mouse transition: HoverColor on enter
 * and release, NonHoverColor on leave, HoldDownColor on press. Each handler stops the running fade
 * and starts a new one from the current ForeColor, so an interrupted fade carries on from the
 * color shown at that moment.
 */
using nKF.Animation;
using System;
using System.Drawing;
using System.Windows.Forms;
using nKF.Controls;

namespace FenbeVia.Controls
{
    internal class AnimatingButton : nKButton
    {
        /// <summary>
        /// The single running fade; each mouse handler replaces it.
        /// </summary>
        Animator anim;

        public Color HoverColor { get; set; }
        public Color NonHoverColor { get; set; }
        public Color HoldDownColor { get; set; }

        public int AnimationDelay { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            // The old fade is stopped first so that two animators do not write ForeColor at the
            // same time.
            if (anim != null)
                anim.abort(false, false);

            anim = generateAnimator(HoverColor);
            anim.start();

            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (anim != null)
                anim.abort(false, false);

            anim = generateAnimator(NonHoverColor);
            anim.start();

            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (anim != null)
                anim.abort(false, false);

            anim = generateAnimator(HoldDownColor);
            anim.start();

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (anim != null)
                anim.abort(false, false);

            anim = generateAnimator(HoverColor);
            anim.start();

            base.OnMouseUp(e);
        }

        private Animator generateAnimator(Color final)
        {
            // Captured once when the animator is built, so the whole fade runs between this color
            // and the target.
            Color start = this.ForeColor;

            // Counts from 0 to 100 along a linear curve, with AnimationDelay setting its timing.
            Animator anim = new Animator(0, 100,
                                        AnimationObject.AnimationCurve.Linear,
                                        AnimationDelay);
            anim.AnimationTickAsync += (s, c) =>
            {
                // Turns the tick value into a fraction; for example, 25 becomes 0.25.
                float curr = c / 100f;

                // The three-argument FromArgb builds an opaque color, so any alpha in the start or
                // target color is dropped.
                this.ForeColor = Color.FromArgb((int)anim.CalculateCurrentValue(start.R, final.R, curr),
                                                (int)anim.CalculateCurrentValue(start.G, final.G, curr),
                                                (int)anim.CalculateCurrentValue(start.B, final.B, curr));
            };

            return anim;
        }
    }
}
