/*
 * Handles the Java observer for coin rewards: a coin callback marks a reward as due, and an error
 * callback is only logged.
 */
using UnityEngine;

namespace SydaTec
{
    public class FyberObserver : AndroidJavaProxy
    {
        public static AndroidJavaObject ad;

        public FyberObserver() : base("in.co.cc.nsdk.network.observers.FyberObserver")
        {
            Debug.Log("FyberObserver constructor");
        }

        public void onFyberCoinsReceived(int fyberCoins)
        {
            // The flag is shared static state; the coin count itself is only logged.
            RewardData.willReward = true;
            Debug.Log("Fyber Coins Received " + fyberCoins);
        }

        public void onFyberError(string error_message)
        {
            Debug.Log("Fyber Error " + error_message);
        }

     

       


    }
}
