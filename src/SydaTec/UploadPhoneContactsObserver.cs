/*
 * Logs the outcome of uploading phone contacts, using the success flag and message passed by the
 * Java observer interface named in the constructor.
 */
using UnityEngine;

namespace SydaTec
{
    public class UploadPhoneContactsObserver : AndroidJavaProxy
    {
        public UploadPhoneContactsObserver() : base("in.co.cc.nsdk.network.observers.UploadPhoneContactsObserver")
        {
            Debug.Log("UploadPhoneContactsObserver constructor");
        }
        
        public void onPhoneContactsUploaded(bool success, string message)
        {
            Debug.Log("onPhoneContactsUploaded success:" + success + " message:" + message);

        }
    }
}
