using UnityEngine;

namespace SydaTec
{
    public class IsWinnerObserver : AndroidJavaProxy
    {
        /// <summary>
        /// Proxy for the Java IsWinnerObserver interface in the rewards module.
        /// </summary>
        public IsWinnerObserver() : base("com.beltarix.rewardsmodule.IsWinnerObserver")
        {
            Debug.Log("IsWinnerObserver constructor");
        }
    }
}
