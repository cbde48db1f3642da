/*
 * Logs the result of a topic subscription request, using the success flag and message that the
 * Java observer interface passes to onTopicSubscribed.
 */
using UnityEngine;

namespace SydaTec
{
    public class NotificationSubscribeObserver : AndroidJavaProxy
    {
        public NotificationSubscribeObserver() : base("in.co.cc.nsdk.network.observers.NotificationSubscribeObserver")
        {
            Debug.Log("NotificationSubscribeObserver constructor");
        }

        public void onTopicSubscribed(bool success, string message)
        {
            Debug.Log("onTopicSubscribed success:" + success + " message:" + message);

        }
    }
}
