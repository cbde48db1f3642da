/*
 * Logs whether nearby data was fetched and the data string itself, which is printed under the
 * label message without being parsed.
 */
using UnityEngine;

namespace SydaTec
{
    public class NearByObserver : AndroidJavaProxy
    {
        public NearByObserver() : base("in.co.cc.nsdk.network.observers.NearByObserver")
        {
            Debug.Log("NearByObserver constructor");
        }

        public void onNearByFetched(bool success,string nearByData)
        {
            Debug.Log("NearByObserver success:"+success + " message:"+nearByData);

        }
    }
}
