// Stand-in for nKF.Animation.AnimationTimeLine (nKF toolkit, not available): starts animations at set
// offsets from the start of the time line.
using System.Collections.Generic;
using System.Windows.Forms;

namespace nKF.Animation
{
    public class AnimationTimeLine
    {
        private readonly List<KeyValuePair<AnimationObject, int>> entries = new List<KeyValuePair<AnimationObject, int>>();
        private readonly List<Timer> delays = new List<Timer>();

        public bool IsRunning { get; private set; }

        public void AddToTimeLine(AnimationObject animation, int delayMs)
        {
            entries.Add(new KeyValuePair<AnimationObject, int>(animation, delayMs));
        }

        public void StartTimeLine()
        {
            IsRunning = true;
            foreach (var entry in entries)
            {
                var animation = entry.Key;
                if (entry.Value <= 0)
                {
                    animation.start();
                    continue;
                }
                var delay = new Timer { Interval = entry.Value };
                delay.Tick += (s, e) =>
                {
                    delay.Stop();
                    if (IsRunning)
                        animation.start();
                };
                delays.Add(delay);
                delay.Start();
            }
        }

        public void AbortTimeLine()
        {
            IsRunning = false;
            delays.ForEach(x => x.Stop());
            entries.ForEach(x => x.Key.abort(false, false));
        }
    }
}
