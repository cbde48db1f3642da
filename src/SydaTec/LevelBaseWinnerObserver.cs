/*
 * Logs the message passed with each success or failure callback of the Java winner observer; Unity
 * matches the Java calls to these methods by name and parameter types.
 */
using UnityEngine;

namespace SydaTec
{
    public class LevelBaseWinnerObserver : AndroidJavaProxy
    {
        public LevelBaseWinnerObserver() : base("com.beltarix.rewardsmodule.LevelBaseWinnerObserver")
        {
            Debug.Log("LevelBaseWinnerObserver constructor");
        }

        public void onSuccess(string message)
        {
            Debug.Log("LevelBaseWinnerObserver onSuccess " + message);
        }

        public void onFailure(string message)
        {
            Debug.Log("LevelBaseWinnerObserver onFailure " + message);
        }
    }
}
