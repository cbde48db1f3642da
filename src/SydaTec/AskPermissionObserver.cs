using UnityEngine;

namespace SydaTec
{
    public class AskPermissionObserver : AndroidJavaProxy
    {
        /// <summary>
        /// Proxy for the Java AskPermissionObserver interface.
        /// </summary>
        public AskPermissionObserver() : base("in.co.cc.nsdk.network.observers.AskPermissionObserver")
        {
            Debug.Log("AskPermissionObserver constructor");
        }
    }
}
