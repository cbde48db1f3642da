/*
 * Logs whether a user profile update succeeded and the message the Java observer sends with the
 * result.
 */
using UnityEngine;

namespace SydaTec
{
	public class UpdateUserProfileObserver : AndroidJavaProxy {
        public UpdateUserProfileObserver() : base("in.co.cc.nsdk.network.observers.UpdateUserProfileObserver") {
        	Debug.Log("UpdateUserProfileObserver constructor");
        }

        public void onUserUpdated (bool success,string message) {
        	Debug.Log("onUserUpdated success:"+success+ " message:"+message);
        }
	}

}
