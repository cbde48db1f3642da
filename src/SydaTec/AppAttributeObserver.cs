/*
 * Implements, through Unity's Java proxy, the Java observer interface named in the constructor,
 * and logs whether fetching app attributes succeeded along with any error text.
 */
using UnityEngine;

namespace SydaTec
{
    public class AppAttributeObserver : AndroidJavaProxy
    {
        public AppAttributeObserver() : base("in.co.cc.nsdk.network.observers.AppAttributeObserver")
        {
            Debug.Log("AppAttributeObserver");
        }
        
        public void onAppAttributeFetched(bool success, string error)
        {
            Debug.Log("onAppAttributeFetched success:" + success + " error:" + error);
            
        }
    }
}
