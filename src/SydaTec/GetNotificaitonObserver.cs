/*
 * Logs whether fetching notifications succeeded; the second Java argument is named error but is
 * printed under the label message.
 */
using UnityEngine;

namespace SydaTec
{
    public class GetNotificaitonObserver : AndroidJavaProxy
    {
        public GetNotificaitonObserver() : base("in.co.cc.nsdk.network.observers.GetNotificaitonObserver")
        {
            Debug.Log("GetNotificaitonObserver constructor");
        }

        public void onNotificationFetched(bool success,string error)
        {
        	Debug.Log("onNotificationFetched success:"+success + " message:"+error);
        }
    }
}
