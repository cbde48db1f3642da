// Stand-in for the rest of the Unity engine that the scripts use: PlayerPrefs (in memory), Debug
// (the console), Input (set by the host), Touch, Camera, CanvasGroup, LayerMask, Sprite and the
// inspector attributes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out object value) && value is int stored ? stored : defaultValue;

        public static void SetInt(string key, int value) { values[key] = value; }

        public static string GetString(string key, string defaultValue) => values.TryGetValue(key, out object value) && value is string stored ? stored : defaultValue;

        public static void SetString(string key, string value) { values[key] = value; }

        public static void DeleteAll() { values.Clear(); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public enum TouchPhase { Began, Moved }

    public struct Touch
    {
        public TouchPhase phase { get; set; }

        public Vector2 position { get; set; }

        public Vector2 deltaPosition { get; set; }
    }

    /// <summary>
    /// What the device reports; the host sets the touches and axes with SetTouches and SetAxis.
    /// </summary>
    public static class Input
    {
        static Touch[] touches = new Touch[0];
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static int touchCount => touches.Length;

        public static Touch GetTouch(int index) => touches[index];

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0;

        public static void SetTouches(params Touch[] current) { touches = current; }

        public static void SetAxis(string axisName, float value) { axes[axisName] = value; }
    }

    public sealed class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60;
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1;

        public bool interactable { get; set; } = true;

        public bool blocksRaycasts { get; set; } = true;
    }

    public struct LayerMask
    {
        /// <summary>
        /// Unity's built-in layers and the project's own PowerupLYR (8); -1 for any other name.
        /// </summary>
        public static int NameToLayer(string layerName)
        {
            switch (layerName)
            {
                case "Default": return 0;
                case "TransparentFX": return 1;
                case "Ignore Raycast": return 2;
                case "Water": return 4;
                case "UI": return 5;
                case "PowerupLYR": return 8;
                default: return -1;
            }
        }
    }

    public sealed class Sprite : Object { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SpaceAttribute : Attribute { }
}
