// Stand-in for the Java side behind Unity's Android bridge (no JVM is run): java.util.HashMap with
// its key iterator, org.json.JSONObject, com.unity3d.player.UnityPlayer's current activity, and
// the SDK (in.co.cc.nsdk.NAZARASDK and its $ classes) as one plain recorder of the calls it gets.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using UnityEngine;

namespace JavaSide
{
    /// <summary>
    /// An object on the Java side: it answers a call by the method's name, as JNI reaches it.
    /// </summary>
    public class JavaObject
    {
        internal readonly string className;

        public JavaObject(string className) { this.className = className; }

        public virtual object Call(string methodName, object[] args) => throw new MissingMethodException(className, methodName);

        public virtual object GetStatic(string fieldName) => throw new MissingFieldException(className, fieldName);

        public override string ToString() => className;
    }

    /// <summary>
    /// Finds the classes and makes the objects that the scripts name.
    /// </summary>
    static class Jvm
    {
        static readonly Dictionary<string, JavaObject> classes = new Dictionary<string, JavaObject>();

        internal static JavaObject FindClass(string className)
        {
            if (!classes.TryGetValue(className, out JavaObject found))
                classes[className] = found = className == "com.unity3d.player.UnityPlayer" ? new UnityPlayer()
                    : className.StartsWith("in.co.cc.nsdk.NAZARASDK") ? new Sdk(className)
                    : throw new TypeLoadException("java.lang.ClassNotFoundException: " + className);
            return found;
        }

        internal static JavaObject New(string className) =>
            className == "java.util.HashMap" ? new HashMap()
            : className == "org.json.JSONObject" ? new JSONObject()
            : throw new TypeLoadException("java.lang.ClassNotFoundException: " + className);
    }

    public class HashMap : JavaObject
    {
        internal readonly Dictionary<object, object> entries = new Dictionary<object, object>();

        public HashMap() : base("java.util.HashMap") { }

        public override object Call(string methodName, object[] args)
        {
            switch (methodName)
            {
                case "put":
                    entries.TryGetValue(args[0], out object previous);
                    entries[args[0]] = args[1];
                    return previous;
                case "get": return entries.TryGetValue(args[0], out object value) ? value : null;
                case "keySet": return new KeySet(entries.Keys.ToList());
                default: return base.Call(methodName, args);
            }
        }

        public override string ToString() => "{" + string.Join(", ", entries.Select(entry => entry.Key + "=" + entry.Value)) + "}";
    }

    /// <summary>
    /// A HashMap's key set, which is also the iterator that its iterator() gives.
    /// </summary>
    class KeySet : JavaObject
    {
        readonly List<object> keys;
        int next;

        internal KeySet(List<object> keys) : base("java.util.Set") { this.keys = keys; }

        public override object Call(string methodName, object[] args)
        {
            switch (methodName)
            {
                case "iterator": return new KeySet(keys);
                case "hasNext": return next < keys.Count;
                case "next": return keys[next++];
                default: return base.Call(methodName, args);
            }
        }
    }

    class JSONObject : JavaObject
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public JSONObject() : base("org.json.JSONObject") { }

        /// <summary>
        /// put stores the value and gives back the object itself.
        /// </summary>
        public override object Call(string methodName, object[] args)
        {
            if (methodName != "put") return base.Call(methodName, args);
            values[(string)args[0]] = args[1];
            return this;
        }

        public override string ToString() => JsonSerializer.Serialize(values);
    }

    /// <summary>
    /// com.unity3d.player.UnityPlayer: its static currentActivity gives its application and runs
    /// what is posted to its UI thread at once.
    /// </summary>
    class UnityPlayer : JavaObject
    {
        readonly JavaObject activity = new Activity();

        internal UnityPlayer() : base("com.unity3d.player.UnityPlayer") { }

        public override object GetStatic(string fieldName) => fieldName == "currentActivity" ? activity : base.GetStatic(fieldName);

        class Activity : JavaObject
        {
            readonly JavaObject application = new JavaObject("android.app.Application");

            internal Activity() : base("android.app.Activity") { }

            public override object Call(string methodName, object[] args)
            {
                if (methodName == "getApplication") return application;
                if (methodName != "runOnUiThread") return base.Call(methodName, args);
                ((AndroidJavaRunnable)args[0])();
                return null;
            }
        }
    }

    /// <summary>
    /// The SDK: each NAZARASDK class, builder and built object. Every call is recorded and printed;
    /// what updateX/setX receives is what getX/isX gives back (null otherwise); addParams merges
    /// into the map that getAllParams gives, clearAllParams empties it; getXBuilder gives a builder
    /// whose setters give it back and whose build() holds their values; an observer handed over
    /// stays in the record for the host to answer, but apiInit and apiCreate answer at once, with
    /// success, and from then on isApiInited gives true. On NAZARASDK$App, updateVersion sets what
    /// getAppVersion gives.
    /// </summary>
    public class Sdk : JavaObject
    {
        /// <summary>
        /// Every call that reached the SDK, in order.
        /// </summary>
        public static readonly List<(string className, string methodName, object[] args)> calls = new List<(string, string, object[])>();

        /// <summary>
        /// What the setters received, by the name after update/set.
        /// </summary>
        public readonly Dictionary<string, object> values = new Dictionary<string, object>();

        readonly HashMap allParams = new HashMap();

        /// <summary>
        /// One state of the SDK for all its classes: apiInit or apiCreate has been answered with success.
        /// </summary>
        static bool apiInited;

        internal Sdk(string className) : base(className) { }

        public override object Call(string methodName, object[] args)
        {
            calls.Add((className, methodName, args));
            Console.WriteLine("[java] " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
            bool getter = methodName.StartsWith("get") || methodName.StartsWith("is");
            bool setter = methodName.StartsWith("update") || methodName.StartsWith("set");
            string property = methodName.Substring(methodName.StartsWith("update") ? 6 : methodName.StartsWith("is") ? 2 : getter || setter ? 3 : 0);
            if (className.EndsWith("$App") && property == "Version") property = "AppVersion";
            switch (methodName)
            {
                case "apiInit":
                case "apiCreate":
                    ((AndroidJavaProxy)args[0]).Invoke("onApiInit", new object[] { true, "init success" });
                    apiInited = true;
                    return null;
                case "isApiInited":
                    return apiInited;
                case "addParams":
                    foreach (var entry in ((HashMap)args[0]).entries) allParams.entries[entry.Key] = entry.Value;
                    return null;
                case "clearAllParams":
                    allParams.entries.Clear();
                    return null;
                case "getAllParams":
                    return allParams;
                case "build":
                    Sdk built = new Sdk(className);
                    foreach (var entry in values) built.values[entry.Key] = entry.Value;
                    return built;
            }
            if (getter && methodName.EndsWith("Builder")) return new Sdk(className + "$" + property);
            if (setter && args.Length == 1)
            {
                values[property] = args[0];
                return this;
            }
            return getter && values.TryGetValue(property, out object value) ? value : null;
        }

        public override string ToString() => className + " " + string.Join(", ", values.Select(entry => entry.Key + "=" + entry.Value));
    }
}
