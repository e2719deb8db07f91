// Stand-in for nKF.Animation.Animator (nKF toolkit, not available): counts from one value to another over
// a duration and reports each step to AnimationTickAsync on the UI thread.
namespace nKF.Animation
{
    public delegate void AnimationTickHandler(Animator sender, int currentValue);

    public class Animator : AnimationObject
    {
        private readonly int from;
        private readonly int to;

        public event AnimationTickHandler AnimationTickAsync;

        public Animator(int from, int to, AnimationCurve curve, int durationMs)
        {
            this.from = from;
            this.to = to;
            animationCurve = curve;
            duration = durationMs;
        }

        public override bool CanBeStarted()
        {
            return true;
        }

        public override void DoAnimationWork(float percentage, long elapsedTime)
        {
            if (AnimationTickAsync != null)
                AnimationTickAsync(this, (int)System.Math.Round(CalculateCurrentValue(from, to, percentage)));
        }

        /// <summary>The value between start and end at progress <paramref name="percentage"/> (0..1).</summary>
        public float CalculateCurrentValue(float start, float end, float percentage)
        {
            return start + (end - start) * percentage;
        }
    }
}
