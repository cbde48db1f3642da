/*
 * Keeps the last upcoming-campaigns JSON from the Java rewards module in a public static string.
 */
using UnityEngine;

namespace SydaTec
{
    public class UpcomingCampaignsObserver : AndroidJavaProxy
    {
        public static string upcomingJSON = string.Empty;
        public UpcomingCampaignsObserver() : base("com.beltarix.rewardsmodule.UpcomingCampaignsObserver")
        {
            // Creating a new observer clears the previous response, so the string stays empty
            // until onResponse arrives.
            upcomingJSON = string.Empty;
            Debug.Log("UpcomingCampaignsObserver constructor");

        }

        public void onResponse(string json)
        {
            upcomingJSON = json;
            Debug.Log("UpcomingCampaignsObserver onResponse " + json);
        }
    }
}
