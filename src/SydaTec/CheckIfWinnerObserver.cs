/*
 * Logs the success or failure result of a winner check from the Java rewards module; the failure
 * arguments are accepted to match the Java signature but are not logged.
 */
using UnityEngine;

namespace SydaTec
{
    public class CheckIfWinnerObserver : AndroidJavaProxy
    {
        public CheckIfWinnerObserver() : base("com.beltarix.rewardsmodule.CheckIfWinnerObserver")
        {
            Debug.Log("CheckIfWinnerObserver constructor");
        }

        public void onSuccess()
        {
            Debug.Log("CheckIfWinnerObserver onSuccess");
        }

        public void onFailure(string startDate, string endDate, long remainingTime)
        {
            Debug.Log("CheckIfWinnerObserver onFailure");
        }
    }
}
