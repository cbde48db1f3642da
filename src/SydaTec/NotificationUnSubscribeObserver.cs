/*
 * Logs the success flag and message the Java observer passes when a topic unsubscription
 * completes; nothing else in the app is notified.
 */
using UnityEngine;

namespace SydaTec
{
    public class NotificationUnSubscribeObserver : AndroidJavaProxy
    {
        public NotificationUnSubscribeObserver() : base("in.co.cc.nsdk.network.observers.NotificationUnSubscribeObserver")
        {
            Debug.Log("NotificationUnSubscribeObserver constructor");
        }

        public void onTopicUnSubscribed(bool success, string message)
        {
            Debug.Log("onTopicUnSubscribed success:" + success + " message:" + message);

        }
    }
}
