/*
 * Checks the C# SDK wrapper against the calls recorded in Sdk.calls, each kept as a class name, a
 * method name and the arguments. The tests call every public static wrapper method with sample
 * arguments and read values back through getters. They also check how events and observer
 * overloads reach the Java side. Finally, they invoke each AndroidJavaProxy subclass by method
 * name, as the Java side would.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using JavaSide;
using SydaTec;
using UnityEngine;
using Xunit;

public class SdkTests : Host
{
    /// <summary>
    /// The most recently recorded call; Last throws if no calls have been recorded yet.
    /// </summary>
    static (string className, string methodName, object[] args) LastCall => Sdk.calls.Last();

    /// <summary>
    /// Builds one argument per parameter type: the string "x", one-entry dictionaries, a Java JSON
    /// object for AndroidJavaObject, and otherwise a default instance, such as 0 for int or a new
    /// observer.
    /// </summary>
    static object Sample(Type type) =>
        type == typeof(string) ? "x"
        : type == typeof(Dictionary<string, string>) ? new Dictionary<string, string> { { "k", "v" } }
        : type == typeof(Dictionary<string, object>) ? new Dictionary<string, object> { { "k", 1 } }
        : type == typeof(AndroidJavaObject) ? new AndroidJavaObject("org.json.JSONObject")
        : Activator.CreateInstance(type);

    [Fact]
    public void EverySdkCallReachesTheJavaSideWithItsArguments()
    {
        // Install data is stored on the Java side before the sweep below, which also calls the
        // getter that reads it.
        new AndroidJavaClass("in.co.cc.nsdk.NAZARASDK$Acquisition").CallStatic("setInstallData", new AndroidJavaObject("java.util.HashMap"));
        // Collects the top class, each class nested in it and each class nested one level further
        // down, with every outer class placed ahead of its own nested ones.
        Type[] classes = typeof(NAZARASDK).GetNestedTypes().SelectMany(t => t.GetNestedTypes().Prepend(t)).Prepend(typeof(NAZARASDK)).ToArray();
        foreach (MethodInfo method in classes.SelectMany(c => c.GetMethods(BindingFlags.Public | BindingFlags.Static)))
        {
            object[] args = method.GetParameters().Select(p => Sample(p.ParameterType)).ToArray();
            int before = Sdk.calls.Count;
            method.Invoke(null, args);
            var calls = Sdk.calls.Skip(before).ToArray();
            // Each call must reach a Java method of the same name, except postEvent, which reaches
            // event, and getParams, which reaches getAllParams. Every string, primitive or proxy
            // argument must be passed on as it is, and there must be exactly one HashMap for each
            // dictionary.
            Assert.Contains(calls, c => c.methodName == (method.Name == "postEvent" ? "event" : method.Name == "getParams" ? "getAllParams" : method.Name));
            foreach (object arg in args.Where(a => a is string || a.GetType().IsPrimitive || a is AndroidJavaProxy))
                Assert.True(calls.Any(c => c.args.Contains(arg)), method.Name);
            Assert.Equal(args.Count(a => a is System.Collections.IDictionary), calls.Sum(c => c.args.Count(a => a is HashMap)));
        }
    }

    [Fact]
    public void GettersBringBackWhatTheJavaSideHolds()
    {
        // Values sent through the wrapper must come back equal: parameters added after a clear, a
        // user's first name, and install data stored on the Java side as a HashMap built from the
        // dictionary.
        Dictionary<string, string> values = new Dictionary<string, string> { { "level", "3" }, { "mode", "endless" } };
        NAZARASDK.clearAllParams();
        NAZARASDK.addParams(values);
        Assert.Equal(values, NAZARASDK.getParams());
        NAZARASDK.User.updateFirstName("Asha");
        Assert.Equal("Asha", NAZARASDK.User.getFirstName());
        new AndroidJavaClass("in.co.cc.nsdk.NAZARASDK$Acquisition").CallStatic("setInstallData", CSharpUtil.getHashMapFromDictionary(values));
        Assert.Equal(values, NAZARASDK.Acquisition.getInstallData());
    }

    [Fact]
    public void PostEventHandsTheJavaSideAnEventBuiltWithItsJson()
    {
        NAZARASDK.Event.postEvent("run", "game", "over");
        Assert.Equal(("in.co.cc.nsdk.NAZARASDK$Event", "event"), (LastCall.className, LastCall.methodName));
        // The event's first argument is the object built for it; its Data holds the message as
        // JSON under a message key.
        Sdk built = (Sdk)LastCall.args[0];
        Assert.Equal("run", built.values["Name"]);
        Assert.Equal("game", built.values["Type"]);
        Assert.Equal("{\"message\":\"over\"}", built.values["Data"].ToString());
    }

    [Fact]
    public void NullObserversChooseTheJavaCallWithoutIt()
    {
        // Called without an observer, each of these reaches the Java method with no arguments;
        // terminate called with an observer passes only that observer.
        Action[] withoutObserver = { () => NAZARASDK.Api.updateUserDetails(), () => NAZARASDK.Api.updateAppAttributes(), () => NAZARASDK.Api.deleteAppAttributes(), () => NAZARASDK.Api.terminate() };
        foreach (Action call in withoutObserver)
        {
            call();
            Assert.Empty(LastCall.args);
        }
        NAZARASDK.Api.terminate(new TerminateObserver());
        Assert.IsType<TerminateObserver>(Assert.Single(LastCall.args));
    }

    [Fact]
    public void NsdkStartsTheSdkAndHearsBackFromItsStartUp()
    {
        // The first frame starts the SDK: init receives the activity and a HashMap, and apiInit
        // follows. The start-up answer is logged and raises the observer's event once, with
        // success true.
        List<bool> heard = new List<bool>();
        NSDK.instance.initApiObserver.onApiInitCalled += (success, message) => heard.Add(success);
        int before = Sdk.calls.Count;
        string log = Log(() => Engine.Frame(1f / 60));
        var calls = Sdk.calls.Skip(before).ToArray();
        Assert.Equal(("init", "android.app.Activity"), (calls[0].methodName, calls[0].args[0].ToString()));
        Assert.IsType<HashMap>(calls[0].args[1]);
        Assert.Equal(("in.co.cc.nsdk.NAZARASDK$Api", "apiInit"), (calls[1].className, calls[1].methodName));
        Assert.Contains("NSDK onApiInit success:True", log);
        Assert.Equal(new[] { true }, heard);
    }

    [Fact]
    public void ObserversAnswerTheJavaSidesCallsByName()
    {
        // Calling a proxy's method by name plays the part of the Java side calling back. The
        // offerwall coin callback sets willReward, and the campaign response is kept as given.
        RewardData.willReward = false;
        NAZARASDK.Offerwall.showOfferwall(new FyberObserver());
        ((AndroidJavaProxy)LastCall.args[0]).Invoke("onFyberCoinsReceived", new object[] { 0 });
        Assert.True(RewardData.willReward);
        NAZARASDK.RewardMerchandise.getUpcomingCampaigns(new UpcomingCampaignsObserver());
        ((AndroidJavaProxy)LastCall.args[0]).Invoke("onResponse", new object[] { "[{\"id\":1}]" });
        Assert.Equal("[{\"id\":1}]", UpcomingCampaignsObserver.upcomingJSON);
        // Every proxy type in the scripts' assembly is built, and each public method it declares
        // itself is invoked with sample arguments, an empty HashMap standing for each Java object.
        // Each call must print something, except calls on the score-post observer.
        foreach (Type type in typeof(NSDK).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(AndroidJavaProxy))))
        {
            AndroidJavaProxy proxy = (AndroidJavaProxy)Activator.CreateInstance(type);
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(m => !m.IsSpecialName))
            {
                object[] args = method.GetParameters().Select(p => p.ParameterType == typeof(AndroidJavaObject) ? new HashMap() : Sample(p.ParameterType)).ToArray();
                string log = Log(() => proxy.Invoke(method.Name, args));
                Assert.True(log.Length > 0 || type == typeof(ScorePostObserver), type.Name + "." + method.Name);
            }
        }
    }
}
