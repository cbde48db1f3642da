/// <summary>
/// Reward state shared between the SDK's callbacks and the game.
/// </summary>
public static class RewardData {
    /// <summary>
    /// Set when the offerwall has granted a reward for the game to give.
    /// </summary>
    public static bool willReward;
}
