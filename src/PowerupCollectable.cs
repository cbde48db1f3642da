using UnityEngine;

/// <summary>
/// Collectable powerup
/// </summary>
public class PowerupCollectable : MonoBehaviour {

    /// <summary>
    /// Can this item be used once collected?
    /// </summary>
    public bool isPowerUp;

    /// <summary>
    /// Reference to the rewards in this object.
    /// </summary>
    private Powerup powerup;

    /// <summary>
    /// Event setup.
    /// </summary>
    private void OnEnable() {
        // Subscribed here and removed in OnDisable, so a pooled object that is inactive ignores
        // these events and is never subscribed twice.
        GameManager.OnPowerActive += DestroyMe;
        GameManager.OnGameOut += DestroyMe;
    }

    /// <summary>
    /// Teardown
    /// </summary>
    private void OnDisable() {
        GameManager.OnPowerActive -= DestroyMe;
        GameManager.OnGameOut -= DestroyMe;
    }

    /// <summary>
    /// Destroy the object.
    /// </summary>
    private void DestroyMe() {
        // Only objects marked isPowerUp go back to the pool on these events; others stay in place.
        if (isPowerUp) {
            GameManager.instance.ResetObject(gameObject, GameManager.ObjectType.POWERUP);
        }
    }

    /// <summary>
    /// Get the reward for this powerup
    /// </summary>
    private void Start() {
        // Start runs once per object, not on each reuse from the pool; powerup stays null if no
        // Powerup is found on this object or its children.
        powerup = GetComponentInChildren<Powerup>();
        // Assign the itemLayer to the object so it will work with player collision.
        gameObject.layer = LayerMask.NameToLayer("PowerupLYR");
    }

    /// <summary>
    /// Collect this object and enable the reward.
    /// </summary>
    public void OnCollected() {
        // The reward is handed over before the object is returned to the pool.
        PowerupManager.OnPowerupCollected(powerup, isPowerUp);
        GameManager.instance.ResetObject(gameObject, GameManager.ObjectType.POWERUP);
    }
}
