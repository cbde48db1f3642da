/*
 * Empty Unity behaviour whose Start and Update methods do nothing.
 */
using UnityEngine;
public class ActiveHelp : MonoBehaviour
{
    void Start()
    {
    }
    void Update()
    {
    }
}
