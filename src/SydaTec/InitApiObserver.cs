/*
 * Logs the Java API initialisation result, then forwards it first to the NSDK singleton and then
 * to any C# subscribers of onApiInitCalled.
 */
using UnityEngine;

namespace SydaTec
{
    public class InitApiObserver : AndroidJavaProxy
    {
        public InitApiObserver() : base("in.co.cc.nsdk.network.observers.InitApiObserver")
        {
            Debug.Log("InitApiObserver constructor");
        }

        public delegate void ApiInit(bool success,string message);
		public event ApiInit onApiInitCalled;
        public void onApiInit(bool success,string message)
        {
        	Debug.Log("onAPiInit success:"+success+" message:"+message);
            NSDK.instance.onApiInit(success,message);
            // The null check skips raising the event when nobody has subscribed.
            if (onApiInitCalled != null)
            {
                onApiInitCalled(success, message);
            }
        }
    }
}
