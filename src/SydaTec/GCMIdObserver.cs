/*
 * Logs whether the Java side obtained an id, and the id itself; the $ in the name selects a nested
 * Java interface.
 */
using UnityEngine;

namespace SydaTec
{
    public class GCMIdObserver : AndroidJavaProxy
    {
        public GCMIdObserver() : base("in.co.cc.nsdk.utils.GCMUtil$GCMIdObserver")
        {
            Debug.Log("GCMIdObserver constructor");
        }

        public void onGCMIdObtained(bool success,string id)
        {
        	Debug.Log("GCMListener success:"+success+" Id:"+id);
        }

    }
}
