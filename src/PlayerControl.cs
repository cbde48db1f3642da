using UnityEngine;

/// <summary>
/// The player's craft.
/// </summary>
public class PlayerControl : MonoBehaviour {
    /// <summary>
    /// Factor on the player's base speed
    /// </summary>
    public float SpeedMultiplier = 1;
}
