/*
 * Receives success or failure text from the Java rewards observer named in the constructor and
 * writes it to the Unity log, prefixed with the class name.
 */
using UnityEngine;

namespace SydaTec
{
    public class LevelBaseRewardsObserver : AndroidJavaProxy
    {
        public LevelBaseRewardsObserver() : base("com.beltarix.rewardsmodule.LevelBaseRewardsObserver")
        {
            Debug.Log("LevelBaseRewardsObserver constructor");
        }

        public void onSuccess(string message)
        {
            Debug.Log("LevelBaseRewardsObserver onSuccess " + message);
        }

        public void onFailure(string message)
        {
            Debug.Log("LevelBaseRewardsObserver onFailure " + message);
        }
    }
}
