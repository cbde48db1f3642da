using UnityEngine;

public class BonusCredits : Powerup {
    /// <summary>
    /// The amount of credits to award
    /// </summary>
    [Tooltip("The amount of credits to award")]
    public int bonusAmount = 500;

    /// <summary>
    /// Awards credits
    /// </summary>
    public override void ApplyPowerup() {
        GameManager.AwardCredits(bonusAmount);
        // Unlike BagOfCredits, this plays the collected sound and does not report completion to
        // PowerupManager.
        SoundManager.PlaySfx(collectedSfx);
    }

    /// <summary>
    /// Does nothing
    /// </summary>
    public override void Cancel() {
        
    }
}
