using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Applies collected powerups and keeps those still running, to cancel them when the game is out.
/// </summary>
public class PowerupManager : MonoBehaviour {
    /// <summary>
    /// Powerups applied and not yet completed
    /// </summary>
    static List<Powerup> runningPowerups = new List<Powerup>();

    private void OnEnable() {
        GameManager.OnGameOut += CancelPowerups;
    }

    private void OnDisable() {
        GameManager.OnGameOut -= CancelPowerups;
    }

    /// <summary>
    /// Applies a collected powerup; a power-up collectable first sets off OnPowerActive
    /// </summary>
    public static void OnPowerupCollected(Powerup powerup, bool isPowerUp) {
        runningPowerups.Add(powerup);
        if (isPowerUp) {
            GameManager.instance.PowerActive();
        }
        powerup.ApplyPowerup();
    }

    /// <summary>
    /// Called by a powerup whose effect is over
    /// </summary>
    public static void OnPowerupCompleted(Powerup powerup) {
        runningPowerups.Remove(powerup);
    }

    /// <summary>
    /// Cancels every running powerup
    /// </summary>
    void CancelPowerups() {
        foreach (Powerup powerup in runningPowerups.ToArray()) {
            powerup.Cancel();
        }
        runningPowerups.Clear();
    }
}
