/*
 * Logs success or failure messages from the Java rewards module's leaderboard rewards observer;
 * both callbacks take one string and differ only in their log prefix.
 */
using UnityEngine;

namespace SydaTec
{
    public class LeaderboardRewardsObserver : AndroidJavaProxy
    {
        public LeaderboardRewardsObserver() : base("com.beltarix.rewardsmodule.LeaderboardRewardsObserver")
        {
            Debug.Log("LeaderboardRewardsObserver constructor");
        }

        public void onSuccess(string message)
        {
            Debug.Log("LeaderboardRewardsObserver onSuccess " + message);
        }

        public void onFailure(string message)
        {
            Debug.Log("LeaderboardRewardsObserver onFailure " + message);
        }
    }
}
