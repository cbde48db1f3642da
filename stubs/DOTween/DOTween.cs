// Stand-in for DOTween (DG.Tweening): float tweens and sequences that play their tweens one after
// another, moved on by the engine's frame loop in scaled time, linear.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class Tween
    {
        internal Action onComplete;

        /// <summary>
        /// Moves the tween on by dt seconds; true once it has finished.
        /// </summary>
        internal abstract bool Advance(float dt);
    }

    public sealed class Tweener : Tween
    {
        readonly Action<float> setter;
        readonly float start, end, duration;
        float elapsed;

        internal Tweener(Func<float> getter, Action<float> setter, float end, float duration)
        {
            this.setter = setter;
            start = getter();
            this.end = end;
            this.duration = duration;
        }

        internal override bool Advance(float dt)
        {
            elapsed += dt;
            setter(Mathf.Lerp(start, end, elapsed / duration));
            return elapsed >= duration;
        }
    }

    public sealed class Sequence : Tween
    {
        readonly Queue<Tween> queue = new Queue<Tween>();

        /// <summary>
        /// The tween now plays in this sequence, after the ones appended before it.
        /// </summary>
        public Sequence Append(Tween tween)
        {
            DOTween.tweens.Remove(tween);
            queue.Enqueue(tween);
            return this;
        }

        internal override bool Advance(float dt)
        {
            if (queue.Count > 0 && DOTween.Finished(queue.Peek(), dt)) queue.Dequeue();
            return queue.Count == 0;
        }
    }

    public static class DOTween
    {
        internal static readonly List<Tween> tweens = new List<Tween>();

        public static Sequence Sequence()
        {
            Sequence sequence = new Sequence();
            tweens.Add(sequence);
            return sequence;
        }

        public static Tweener To(Func<float> getter, Action<float> setter, float endValue, float duration)
        {
            Tweener tweener = new Tweener(getter, setter, endValue, duration);
            tweens.Add(tweener);
            return tweener;
        }

        internal static void Update(float dt)
        {
            foreach (Tween tween in tweens.ToArray())
                if (tweens.Contains(tween) && Finished(tween, dt)) tweens.Remove(tween);
        }

        /// <summary>
        /// Advances the tween and, once it finishes, runs its OnComplete.
        /// </summary>
        internal static bool Finished(Tween tween, float dt)
        {
            if (!tween.Advance(dt)) return false;
            tween.onComplete?.Invoke();
            return true;
        }
    }

    public static class TweenExtensions
    {
        public static T OnComplete<T>(this T tween, Action action) where T : Tween
        {
            tween.onComplete = action;
            return tween;
        }

        /// <summary>
        /// Stops the tween where it is, without its OnComplete; does nothing on null.
        /// </summary>
        public static void Kill(this Tween tween)
        {
            if (tween != null) DOTween.tweens.Remove(tween);
        }
    }
}
