// Stand-in for Unity's player loop, Time, coroutines and their yield instructions. The host (the
// example, the tests) advances it one frame at a time by a given unscaled delta, so every run is
// repeatable.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }

        public static float unscaledDeltaTime { get; internal set; }

        public static float timeScale { get; set; } = 1;

        /// <summary>
        /// The sum of the deltas given to Engine.Frame since the scene was loaded.
        /// </summary>
        public static float realtimeSinceStartup => (float)Engine.realtime;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForSecondsRealtime
    {
        internal readonly float time;

        public WaitForSecondsRealtime(float time) { this.time = time; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal bool realtime, endOfFrame, stopped;
        internal int steppedFrame;
    }

    /// <summary>
    /// The host's side of the player loop: Frame runs one frame of the loaded scene, Clear unloads it.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static double realtime, scaledTime;
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(MonoBehaviour owner, MethodInfo method, double at)> invokes = new List<(MonoBehaviour, MethodInfo, double)>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        static int frame;

        /// <summary>
        /// One frame: Start for the new scripts, Update, coroutines, due Invokes, tweens, LateUpdate,
        /// then the coroutines waiting for the end of the frame.
        /// </summary>
        public static void Frame(float unscaledDelta)
        {
            frame++;
            Time.unscaledDeltaTime = unscaledDelta;
            Time.deltaTime = unscaledDelta * Time.timeScale;
            realtime += unscaledDelta;
            scaledTime += Time.deltaTime;
            foreach (MonoBehaviour behaviour in Running())
            {
                if (behaviour.started || !behaviour.isActiveAndEnabled) continue;
                behaviour.started = true;
                if (Send(behaviour, "Start") is IEnumerator routine) behaviour.StartCoroutine(routine);
            }
            foreach (MonoBehaviour behaviour in Running()) if (behaviour.started && behaviour.isActiveAndEnabled) Send(behaviour, "Update");
            Resume(false);
            foreach (var call in invokes.Where(call => call.at <= scaledTime).ToArray())
            {
                invokes.Remove(call);
                if (call.owner) call.method.Invoke(call.owner, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
            DG.Tweening.DOTween.Update(Time.deltaTime);
            SimpleTween.SimpleTweener.Update(Time.deltaTime);
            foreach (MonoBehaviour behaviour in Running()) if (behaviour.started && behaviour.isActiveAndEnabled) Send(behaviour, "LateUpdate");
            Resume(true);
        }

        /// <summary>
        /// Unloads the scene as loading another one does: every object is disabled and destroyed,
        /// and time starts again at scale 1.
        /// </summary>
        public static void Clear()
        {
            foreach (GameObject o in objects.ToArray()) if (o.transform.parent == null) o.SetActive(false);
            foreach (GameObject o in objects)
            {
                o.destroyed = true;
                foreach (Component component in o.components) component.destroyed = true;
            }
            objects.Clear();
            coroutines.Clear();
            invokes.Clear();
            DG.Tweening.DOTween.tweens.Clear();
            SimpleTween.SimpleTweener.tweens.Clear();
            Time.timeScale = 1;
            realtime = scaledTime = 0;
        }

        static MonoBehaviour[] Running() =>
            objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<MonoBehaviour>().Where(b => b.enabled).ToArray();

        internal static void Wake(Behaviour behaviour)
        {
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake");
            }
            if (behaviour.enabled) Send(behaviour, "OnEnable");
        }

        /// <summary>
        /// An object and its descendants have become active (Awake when first, OnEnable) or
        /// inactive (OnDisable, coroutines stopped).
        /// </summary>
        internal static void ActivationChanged(GameObject gameObject, bool active)
        {
            foreach (Behaviour behaviour in gameObject.components.OfType<Behaviour>().ToArray())
            {
                if (active) Wake(behaviour);
                else if (behaviour.awoken && behaviour.enabled) Send(behaviour, "OnDisable");
            }
            if (!active)
                foreach (Coroutine coroutine in coroutines.Where(c => c.owner.gameObject == gameObject).ToArray()) Stop(coroutine);
            foreach (Transform child in gameObject.transform.children.ToArray())
                if (child.gameObject.activeSelf) ActivationChanged(child.gameObject, active);
        }

        /// <summary>
        /// Calls the script's method of that name with no arguments, if it has one, whatever its
        /// access, as Unity sends its messages.
        /// </summary>
        internal static object Send(Behaviour behaviour, string message) =>
            FindMessage(behaviour.GetType(), message)?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);

        static MethodInfo FindMessage(Type type, string name)
        {
            if (!messages.TryGetValue((type, name), out MethodInfo method))
            {
                for (Type t = type; method == null && t != null; t = t.BaseType)
                    method = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[(type, name)] = method;
            }
            return method;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        internal static void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine coroutine in coroutines.Where(c => c.routine == routine).ToArray()) Stop(coroutine);
        }

        static void Stop(Coroutine coroutine)
        {
            coroutine.stopped = true;
            coroutines.Remove(coroutine);
        }

        internal static void Invoke(MonoBehaviour owner, string methodName, float time)
        {
            invokes.Add((owner, FindMessage(owner.GetType(), methodName), scaledTime + time));
        }

        static void Resume(bool endOfFrame)
        {
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (coroutine.stopped || coroutine.endOfFrame != endOfFrame) continue;
                if (endOfFrame || coroutine.steppedFrame < frame && (coroutine.realtime ? realtime : scaledTime) >= coroutine.resumeAt)
                    Step(coroutine);
            }
        }

        /// <summary>
        /// Runs the routine to its next yield and notes when to resume it: null or a number, next
        /// frame; WaitForSeconds, after that much scaled time; WaitForSecondsRealtime, unscaled
        /// time; WaitForEndOfFrame, at the end of the frame.
        /// </summary>
        static void Step(Coroutine coroutine)
        {
            coroutine.steppedFrame = frame;
            if (!coroutine.routine.MoveNext())
            {
                Stop(coroutine);
                return;
            }
            object wait = coroutine.routine.Current;
            coroutine.endOfFrame = wait is WaitForEndOfFrame;
            coroutine.realtime = wait is WaitForSecondsRealtime;
            coroutine.resumeAt = wait is WaitForSeconds seconds ? scaledTime + seconds.seconds
                : wait is WaitForSecondsRealtime realtimeWait ? realtime + realtimeWait.time : 0;
        }
    }
}
