/*
 * Receives video ad events from the Java callback interface named in the constructor. Unity routes
 * each Java call to the C# method with the same name and parameter types, and every handler here
 * only logs.
 */
using UnityEngine;

namespace SydaTec
{
    public class BeltarixPokktCallBacks : AndroidJavaProxy
    {
        public BeltarixPokktCallBacks() : base("in.co.cc.nsdk.ad.pokkt.BeltarixPokktCallBacks")
        {
            Debug.Log("BeltarixPokktCallBacks constructor");
        }

        public void onDownloadCompleted(float v)
        {
            Debug.Log("onDownloadCompleted :" + v);
        }

        public void onDownloadFailed(string s)
        {
            Debug.Log("onDownloadFailed :" + s);
        }

        public void onVideoClosed(bool b)
        {
            Debug.Log("onVideoClosed :" + b);
        }

        public void onVideoCompleted()
        {
            Debug.Log("onVideoCompleted");
        }

        public void onVideoDisplayed()
        {
            Debug.Log("onVideoDisplayed");
        }

        /// <summary>
        /// The Java response object is received but not read; only the event name is logged.
        /// </summary>
        public void onVideoGratified(AndroidJavaObject videoResponse)
        {
            Debug.Log("onVideoGratified");
        }

        public void onVideoSkipped()
        {
            Debug.Log("onVideoSkipped :");
        }


    }
}
