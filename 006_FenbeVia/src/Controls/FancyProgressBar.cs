/*
 * Draws an indeterminate progress indicator: five small dots move across the control one after
 * another and then start again. StartAnimation builds five animators that share Duration and
 * places them on a timeline with staggered starts. The last animator's end event rebuilds the
 * timeline, which makes the loop. OnPaint draws each dot at its animator's Percentage of the
 * width.
 */
using nKF.Animation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FenbeVia.Controls
{
    internal class FancyProgressBar : Control
    {
        public Color DotColor { get; set; }
        public long Duration { get; set; }

        /// <summary>
        /// Created on the first StartAnimation and reused by every timeline round.
        /// </summary>
        List<FancyProgressBarAnimator> animators;
        AnimationTimeLine timeLine;

        public FancyProgressBar() : base()
        {
            DotColor = Color.LightBlue;
            Duration = 3000;

            this.DoubleBuffered = true;
        }

        public void StartAnimation()
        {
            // A timeline already exists, so the animation is running; calling again does not start
            // a second loop.
            if (timeLine != null)
                return;

            animators = new List<FancyProgressBarAnimator>();
            for (int i = 0; i < 5; ++i)
                animators.Add(new FancyProgressBarAnimator() { duration = Duration });

            // Only the first and last dots trigger repaints. With Duration 3000 they run from 0 to
            // 3000 and from 1200 to 4200 ms, which together cover the whole round.
            animators[0].Invalidatable = this;
            animators[4].Invalidatable = this;

            // Restarts the round when the last dot finishes, which repeats until StopAnimation.
            animators[4].AnimationEnd += (s) =>
               {
                   StartTimeLine();
               };

            StartTimeLine();
        }

        public void StopAnimation()
        {
            if (timeLine == null)
                return;

            timeLine.AbortTimeLine();
            timeLine = null;
        }

        private void StartTimeLine()
        {
            timeLine = new AnimationTimeLine();

            // Start offsets are 10% of Duration apart; with 3000 the dots start at 0, 300, 600,
            // 900 and 1200.
            for (int i = 0; i < animators.Count; ++i)
                timeLine.AddToTimeLine(animators[i], i * (int)(Duration * 0.1f));

            timeLine.StartTimeLine();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Without a running timeline only the base background is painted, so the dots
            // disappear.
            if (timeLine == null || !timeLine.IsRunning)
            {
                base.OnPaint(e);
                return;
            }

            // Vertical position that roughly centres the 4-pixel dots.
            int yPos = (this.Height / 2) - 3;

            foreach (var animator in animators)
            {
                // Percentage lies between 0 and 1, so x runs from the left edge to Width.
                int xPos = (int)(animator.Percentage * this.Width);
                Rectangle rect = new Rectangle(xPos, yPos, 4, 4);

                e.Graphics.FillRectangle(new SolidBrush(DotColor), rect);
            }
        }
    }

    internal class FancyProgressBarAnimator : AnimationObject
    {
        public FancyProgressBarAnimator()
            : base()
        {
            // The linear base curve is shaped further by ApplyAnimationCurve in DoAnimationWork.
            this.animationCurve = AnimationObject.AnimationCurve.Linear;
        }

        public Control Invalidatable { get; set; }
        public float Percentage { get; set; }

        public override bool CanBeStarted()
        {
            return true;
        }

        /// <summary>
        /// Stores the shaped progress for OnPaint, then asks the owning control, if one is set, to
        /// repaint.
        /// </summary>
        public override void DoAnimationWork(float percentage, long elapsedTime)
        {
            this.Percentage = ApplyAnimationCurve(percentage);

            if (this.Invalidatable != null)
                this.Invalidatable.Invalidate();
        }

        /// <summary>
        /// Maps 0 to 0, 0.5 to 0.5 and 1 to 1.0 (3.2 - 4.8 + 2.6). The slope is 2.6 at both ends
        /// and 0.2 in the middle, so dots enter fast, crawl through the centre and leave fast.
        /// </summary>
        private float ApplyAnimationCurve(float percentage)
        {
            return (3.2f * (float)Math.Pow(percentage, 3.0f)) - (4.8f * (float)Math.Pow(percentage, 2.0f)) + (2.6f * percentage);
        }
    }
}
