// Stand-in for Unity's Android bridge (AndroidJavaObject, AndroidJavaClass, AndroidJavaProxy,
// AndroidJavaRunnable): calls reach the stand-in Java side in JavaSide.cs instead of a JVM.
using System.Linq;
using System.Reflection;
using JavaSide;

namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();

    public class AndroidJavaObject
    {
        internal readonly JavaObject javaObject;

        public AndroidJavaObject(string className, params object[] args) { javaObject = Jvm.New(className); }

        internal AndroidJavaObject(JavaObject javaObject) { this.javaObject = javaObject; }

        public void Call(string methodName, params object[] args) { javaObject.Call(methodName, ToJava(args)); }

        public T Call<T>(string methodName, params object[] args) => FromJava<T>(javaObject.Call(methodName, ToJava(args)));

        /// <summary>
        /// Java receives the objects behind AndroidJavaObjects; other arguments go as they are.
        /// </summary>
        static object[] ToJava(object[] args) => args.Select(arg => arg is AndroidJavaObject o ? o.javaObject : arg).ToArray();

        internal static object FromJava(object value) => value is JavaObject o ? new AndroidJavaObject(o) : value;

        internal static T FromJava<T>(object value) => value == null ? default : (T)FromJava(value);
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(Jvm.FindClass(className)) { }

        public void CallStatic(string methodName, params object[] args) { Call(methodName, args); }

        public T CallStatic<T>(string methodName, params object[] args) => Call<T>(methodName, args);

        public T GetStatic<T>(string fieldName) => FromJava<T>(javaObject.GetStatic(fieldName));
    }

    /// <summary>
    /// A C# object that stands for a Java interface; Java calls back through Invoke.
    /// </summary>
    public class AndroidJavaProxy
    {
        internal readonly string javaInterface;

        public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; }

        /// <summary>
        /// Runs the method of that name that takes that many arguments, as Java calling back does.
        /// </summary>
        public virtual AndroidJavaObject Invoke(string methodName, object[] args)
        {
            MethodInfo method = GetType().GetMethods().First(m => m.Name == methodName && m.GetParameters().Length == args.Length);
            method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args.Select(AndroidJavaObject.FromJava).ToArray(), null);
            return null;
        }

        public override string ToString() => javaInterface;
    }
}
