/*
 * Logs the outcome of an achievement unlock from the Java observer; the Java object argument is
 * accepted so the signature matches, but it is not read.
 */
using UnityEngine;

namespace SydaTec
{
    public class UnlockObserver : AndroidJavaProxy
    {
        public UnlockObserver() : base("in.co.cc.nsdk.network.observers.achievemnts.UnlockObserver")
        {
            Debug.Log("UnlockObserver constructor");
        }

        public void onUnlocked(bool success,AndroidJavaObject a,string response)
        {
        	Debug.Log("onUnlocked success:"+success+" response:"+response);
        }
    }
}
