/*
 * Logs the success flag and message the Java observer interface reports once an app update request
 * finishes.
 */
using UnityEngine;

namespace SydaTec
{
    public class UpdateAppObserver : AndroidJavaProxy
    {
        public UpdateAppObserver() : base("in.co.cc.nsdk.network.observers.UpdateAppObserver")
        {
            Debug.Log("UpdateAppObserver constructor");
        }
        
        public void onAppUpdated(bool success, string message)
        {
            Debug.Log("onAppUpdated success:" + success + " message:" + message);
            
        }
    }
}
