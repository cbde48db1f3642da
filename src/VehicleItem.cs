/*
 * Serializable pair of coin and money objects, set in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class VehicleItem {

    public GameObject coin;
    public GameObject money;
}
