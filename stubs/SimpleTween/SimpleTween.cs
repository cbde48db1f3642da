// Stand-in for SimpleTween: Vector3 tweens with an easing, moved on by the engine's frame loop in
// scaled time.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SimpleTween
{
    public sealed class Tween
    {
        readonly Action<Vector3> setter;
        readonly Vector3 start, target;
        readonly float duration;
        Func<float, float> easing = t => t;
        float elapsed;

        internal Tween(Vector3 start, Action<Vector3> setter, Vector3 target, float duration)
        {
            this.start = start;
            this.setter = setter;
            this.target = target;
            this.duration = duration;
        }

        public Tween Ease(Func<float, float> easing)
        {
            this.easing = easing;
            return this;
        }

        internal bool Advance(float dt)
        {
            elapsed += dt;
            float t = Mathf.Clamp01(elapsed / duration);
            setter(start + (target - start) * easing(t));
            return t >= 1;
        }
    }

    public static class SimpleTweener
    {
        internal static readonly List<Tween> tweens = new List<Tween>();

        public static Tween AddTween(Func<Vector3> getter, Action<Vector3> setter, Vector3 target, float duration)
        {
            Tween tween = new Tween(getter(), setter, target, duration);
            tweens.Add(tween);
            return tween;
        }

        public static void RemoveTween(Tween tween) { tweens.Remove(tween); }

        internal static void Update(float dt)
        {
            foreach (Tween tween in tweens.ToArray())
                if (tween.Advance(dt)) tweens.Remove(tween);
        }
    }

    public static class Easing
    {
        /// <summary>
        /// Out to the target and back to the start: 0 at both ends, 1 half way.
        /// </summary>
        public static float EaseKick(float t) => (float)Math.Sin(t * Math.PI);
    }
}
