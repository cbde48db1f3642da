/*
 * Logs the outcome of an increment request from the Java achievements observer; the Java object
 * argument is accepted so the signature matches, but it is not logged.
 */
using UnityEngine;

namespace SydaTec
{
    public class IncrementObserver : AndroidJavaProxy
    {
        public IncrementObserver() : base("in.co.cc.nsdk.network.observers.achievemnts.IncrementObserver")
        {
            Debug.Log("IncrementObserver constructor");
        }
        public void onIncremented(bool success,AndroidJavaObject a,string response)
        {
        	Debug.Log("onIncremented success:"+success+" response:"+response);
        }
    }
}
