using System.Collections.Generic;
using UnityEngine;

namespace SydaTec
{
    /// <summary>
    /// The scene's SDK component: starts the SDK and hears back from its start-up.
    /// </summary>
    public class NSDK : MonoBehaviour
    {
        public static NSDK instance;

        /// <summary>
        /// The parameters handed to NAZARASDK.init.
        /// </summary>
        public Dictionary<string, string> initParams = new Dictionary<string, string>();

        /// <summary>
        /// The observer handed to Api.apiInit; subscribe to its onApiInitCalled before Start.
        /// </summary>
        public InitApiObserver initApiObserver;

        void Awake()
        {
            instance = this;
            initApiObserver = new InitApiObserver();
        }

        /// <summary>
        /// Starts the SDK with Unity's current activity, then its API.
        /// </summary>
        void Start()
        {
            AndroidJavaClass unityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject unityActivity = unityClass.GetStatic<AndroidJavaObject>("currentActivity");
            NAZARASDK.init(unityActivity, initParams);
            NAZARASDK.Api.apiInit(initApiObserver);
        }

        public void onApiInit(bool success, string message)
        {
            Debug.Log("NSDK onApiInit success:" + success + " message:" + message);
        }
    }
}
