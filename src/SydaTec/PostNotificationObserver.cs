/*
 * Logs whether a notification was pushed and its accompanying message, for the Java observer
 * interface whose fully qualified name is passed to the base constructor.
 */
using UnityEngine;

namespace SydaTec
{
    public class PostNotificationObserver : AndroidJavaProxy
    {
        public PostNotificationObserver() : base("in.co.cc.nsdk.network.observers.PostNotificationObserver")
        {
            Debug.Log("PostNotificationObserver constructor");
        }

        public void onNotificationPushed(bool success,string message)
        {
            Debug.Log("onNotificationPushed success:" + success + " message:" + message);

        }
    }
}
