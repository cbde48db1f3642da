/*
 * Logs the type and sender of each notification the Java listener reports; the third argument, a
 * Java object, is received but not read.
 */
using UnityEngine;

namespace SydaTec
{
    public class GCMListener : AndroidJavaProxy
    {
        public GCMListener() : base("in.co.cc.nsdk.gcm.GCMListener")
        {
            Debug.Log("GCMListener constructor");
        }

        public void onNotificationRecieved(string type,string senderId,AndroidJavaObject b)
        {
        	Debug.Log("GCMListener type:"+type + " senderId:"+senderId);
        }

    }
}
