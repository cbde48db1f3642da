using UnityEngine;

public class Fuel : Powerup {
    /// <summary>
    /// Factor by which to increase the player's fuel
    /// </summary>
    [Tooltip("Factor by which to increase the player's fuel")]
    public float boostAmount = 0.1f;

    /// <summary>
    /// Reference to a tween
    /// </summary>
    SimpleTween.Tween tween;
    
    /// <summary>
    /// Applies a boost to the fuel
    /// </summary>
    public override void ApplyPowerup() {
        // FindObjectOfType searches the scene on every pickup and returns null when no FuelManager
        // exists, which makes the next line throw.
        FuelManager fuelManager = FindObjectOfType<FuelManager>();
        fuelManager.IncreaseFuel(boostAmount);
		GameManager.ShowInfo("Fuel Collected");
		PowerupManager.OnPowerupCompleted(this);
    }

    /// <summary>
    /// Removes the tween if it's active, restoring base values
    /// </summary>
    public override void Cancel() {
        if (tween != null) {
            SimpleTween.SimpleTweener.RemoveTween(tween);
            GameManager.Player.SpeedMultiplier = 1;
            // Clearing the reference makes a repeated Cancel do nothing.
            tween = null;
        }    
    }
}
