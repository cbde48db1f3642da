using UnityEngine;

public class BagOfCredits : Powerup {
    /// <summary>
    /// The amount of credits to award
    /// </summary>
    [Tooltip("The amount of credits to award")]
    public int bonusAmount = 100;

    /// <summary>
    /// Awards credits
    /// </summary>
    public override void ApplyPowerup() {
        GameManager.AwardCredits(bonusAmount);
		// Completion is reported at once because the credit award has no ongoing effect to cancel.
		PowerupManager.OnPowerupCompleted(this);
	}

    /// <summary>
    /// Does nothing
    /// </summary>
    public override void Cancel() {
        
    }
}
