/*
 * Receives ad lifecycle events from the Java callback interface named in the constructor, from
 * start through the three view milestones to finish, close, click, skip enabled and error.
 */
using UnityEngine;

namespace SydaTec
{
    public class SeventyNineCallback : AndroidJavaProxy
    {
        public SeventyNineCallback() : base("in.co.cc.nsdk.ad.seventynine.SeventyNineCallback")
        {
            Debug.Log("SeventyNineCallback constructor");
        }
        /// <summary>
        /// Each method takes no arguments and only logs; the names must stay as they are for Unity
        /// to match the Java calls.
        /// </summary>
        public void onAdStarted()
        {
            Debug.Log("onAdStarted");
        }
        public void onVideoView25()
        {
            Debug.Log("onVideoView25 ");
        }
        public void onVideoView50()
        {
            Debug.Log("onVideoView50");
        }
        public void onVideoView75()
        {
            Debug.Log("oonVideoView75");
        }
        public void onAdFinished()
        {
            Debug.Log("onAdFinished");
        }
        public void onClosed()
        {
            Debug.Log("onClosed");
        }
        public void onAdClicked()
        {
            Debug.Log("onAdClicked");
        }
        public void onSkipEnabled()
        {
            Debug.Log("onSkipEnabled");
        }
        public void onErrorReceived()
        {
            Debug.Log("onErrorReceived");
        }

    }
}
