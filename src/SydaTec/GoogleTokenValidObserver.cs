/*
 * Logs the success flag and error text from a token verification reported by the Java observer
 * interface named in the constructor.
 */
using UnityEngine;

namespace SydaTec
{
    public class GoogleTokenValidObserver : AndroidJavaProxy
    {
        public GoogleTokenValidObserver() : base("in.co.cc.nsdk.network.observers.GoogleTokenValidObserver")
        {
            Debug.Log("GoogleTokenValidObserver constructor");
        }

        public void onTokenVerified(bool success, string error)
        {
            Debug.Log("onTokenVerified Success:"+success + "Error:" + error);
        }
    }
}
