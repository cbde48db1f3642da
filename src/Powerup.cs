using UnityEngine;

/// <summary>
/// Base for pickup effects. ApplyPowerup starts the effect; Cancel ends it at once, and the shown
/// subclasses make Cancel do nothing when no effect is running.
/// </summary>
public abstract class Powerup : MonoBehaviour {
    /// <summary>
    /// An audioclip to play when the powerup is collected
    /// </summary>
    [Tooltip("An audioclip to play when the powerup is collected")]
    public AudioClip collectedSfx;

    /// <summary>
    /// A message to display when the powerup is collected
    /// </summary>
    [Tooltip("A message to display when the powerup is collected")]
    public string infoText;

    /// <summary>
    /// Applies the powerup to the player
    /// </summary>
    public abstract void ApplyPowerup();

    /// <summary>
    /// Cancels the powerup effect immediately
    /// </summary>
    public abstract void Cancel();
}
