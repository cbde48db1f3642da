/*
 * Logs the outcome of an app deletion request reported by the Java observer interface, passing its
 * success flag and message text through unchanged.
 */
using UnityEngine;

namespace SydaTec
{
    public class DeleteAppObserver : AndroidJavaProxy
    {
        public DeleteAppObserver() : base("in.co.cc.nsdk.network.observers.DeleteAppObserver")
        {
            Debug.Log("DeleteAppObserver constructor");
        }
        
        public void onAppDeleted(bool success, string message)
        {
            Debug.Log("onAppDeleted success:" + success + " message:" + message);
            
        }
    }
}
