/*
 * Logs whether the user leaderboard was fetched and the message string that comes with it; the
 * string is logged as is, not parsed.
 */
using UnityEngine;

namespace SydaTec
{
    public class UserLeaderBoardObserver : AndroidJavaProxy
    {
        public UserLeaderBoardObserver() : base("in.co.cc.nsdk.network.observers.UserLeaderBoardObserver")
        {
            Debug.Log("UserLeaderBoardObserver constructor");
        }
        
        public void onUserLeaderBoardFetched(bool success,string message)
        {
            Debug.Log("UserLeaderBoardObserver success:"+success+ " message:"+message);
        }

    }
}
