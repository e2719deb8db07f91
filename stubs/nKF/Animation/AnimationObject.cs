// Stand-in for nKF.Animation.AnimationObject (nKF toolkit, not available): a timed animation driven by a
// Windows Forms timer, so every callback runs on the UI thread that started it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace nKF.Animation
{
    public abstract class AnimationObject
    {
        public enum AnimationCurve { Linear, EaseInAndOut }

        /// <summary>Length of the animation in milliseconds.</summary>
        public long duration;
        public AnimationCurve animationCurve;

        /// <summary>Raised once when the animation has run to its end.</summary>
        public event Action<AnimationObject> AnimationEnd;

        private readonly List<AnimationObject> startWith = new List<AnimationObject>();
        private readonly List<AnimationObject> startAfter = new List<AnimationObject>();
        private Timer timer;
        private Stopwatch watch;

        public bool IsRunning { get { return timer != null; } }

        public abstract bool CanBeStarted();

        /// <summary>percentage is the curve-shaped progress from 0 to 1.</summary>
        public abstract void DoAnimationWork(float percentage, long elapsedTime);

        public void start()
        {
            if (timer != null || !CanBeStarted())
                return;
            foreach (var other in startWith)
                other.start();
            watch = Stopwatch.StartNew();
            timer = new Timer { Interval = 15 };
            timer.Tick += (s, e) => Tick();
            timer.Start();
            Tick();
        }

        /// <summary>Starts this animation together with <paramref name="other"/>.</summary>
        public void startScheduledWith(AnimationObject other)
        {
            other.startWith.Add(this);
        }

        /// <summary>Starts this animation when <paramref name="other"/> has ended.</summary>
        public void startScheduledAfter(AnimationObject other)
        {
            other.startAfter.Add(this);
        }

        /// <summary>Stops the animation; optionally shows its end state and raises AnimationEnd.</summary>
        public void abort(bool jumpToEnd, bool raiseEnd)
        {
            if (timer == null)
                return;
            StopTimer();
            if (jumpToEnd)
                DoAnimationWork(1f, duration);
            if (raiseEnd && AnimationEnd != null)
                AnimationEnd(this);
        }

        private void Tick()
        {
            if (timer == null)
                return;
            long elapsed = watch.ElapsedMilliseconds;
            float linear = duration <= 0 ? 1f : Math.Min(1f, elapsed / (float)duration);
            DoAnimationWork(ShapeByCurve(linear), Math.Min(elapsed, Math.Max(duration, 0)));
            if (linear < 1f)
                return;
            StopTimer();
            if (AnimationEnd != null)
                AnimationEnd(this);
            foreach (var other in startAfter)
                other.start();
        }

        private void StopTimer()
        {
            timer.Stop();
            timer.Dispose();
            timer = null;
        }

        protected float ShapeByCurve(float linear)
        {
            if (animationCurve == AnimationCurve.EaseInAndOut)
                return (float)((1 - Math.Cos(linear * Math.PI)) / 2);
            return linear;
        }
    }
}
