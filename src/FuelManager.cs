using UnityEngine;

/// <summary>
/// Keeps the player's fuel level.
/// </summary>
public class FuelManager : MonoBehaviour {
    /// <summary>
    /// The fuel level, from 0 (empty) to 1 (full)
    /// </summary>
    [Tooltip("The fuel level, from 0 (empty) to 1 (full)")]
    public float fuel = 1;

    /// <summary>
    /// Adds fuel, up to full
    /// </summary>
    public void IncreaseFuel(float amount) {
        fuel = Mathf.Min(1, fuel + amount);
    }
}
