/*
 * Logs whether the user profile fetch succeeded and the error text the Java observer passes back
 * through onUserFetched.
 */
using UnityEngine;

namespace SydaTec
{
	public class UserProfileObserver : AndroidJavaProxy {
        public UserProfileObserver() : base("in.co.cc.nsdk.network.observers.UserProfileObserver") {
        	Debug.Log("UserProfileObserver");
        }
        public void onUserFetched (bool success,string error) {
        	
        	Debug.Log("onUserFetched callback Called "+success+ "error:"+error);
        }
	}

}
