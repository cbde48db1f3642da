/*
 * Handles the result of posting a score to the Java rewards module: success is accepted silently,
 * and only failures are logged with their text.
 */
using UnityEngine;

namespace SydaTec
{
    public class ScorePostObserver : AndroidJavaProxy
    {
        public ScorePostObserver() : base("com.beltarix.rewardsmodule.ScorePostObserver")
        {
            Debug.Log("ScorePostObserver constructor");
        }

        public void onSuccess()
        {

        }

        public void onFailure(string error_message)
        {
            Debug.Log("onFailure " + error_message);
        }
    }
}
