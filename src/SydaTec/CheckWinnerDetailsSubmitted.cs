/*
 * Receives one Java callback reporting whether winner details were submitted, and logs the flag
 * between long runs of equals signs.
 */
using UnityEngine;

namespace SydaTec
{
    public class CheckWinnerDetailsSubmitted : AndroidJavaProxy
    {
        public CheckWinnerDetailsSubmitted() : base("com.beltarix.rewardsmodule.CheckWinnerDetailsSubmitted")
        {
            Debug.Log("CheckWinnerDetailsSubmitted constructor");
        }

        public void onWinnerDetailsSubmitted(bool success)
        {
            Debug.Log("================================ CheckWinnerDetailsSubmitted onWinnerDetailsSubmitted ============================== " + success);
        }
    }
}
