/*
 * Logs the result of a notification toggle request: whether it succeeded, the isEnable flag and
 * the message sent back by the Java side.
 */
using UnityEngine;

namespace SydaTec
{
    public class NotificationToggleListener : AndroidJavaProxy
    {
        public NotificationToggleListener() : base("in.co.cc.nsdk.network.observers.NotificationToggleListener")
        {
            Debug.Log("NotificationToggleListener constructor");
        }
        
        public void onNotificationToggle(bool success,bool isEnable,string message)
        {
            Debug.Log("onNotificationToggle success:"+success + " isEnable " + isEnable + " message:"+message);
        }

    }
}
