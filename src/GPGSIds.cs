/// <summary>
/// Holds achievement and leaderboard identifier strings as constants, so callers name each one by a
/// fixed field rather than repeating its literal text.
/// </summary>
public static class GPGSIds
{
    /// <summary>
    /// As const fields, these values are compiled into the code that uses them, so a changed value
    /// reaches other assemblies only after they are rebuilt.
    /// </summary>
    public const string achievement_mighty_boss = "YOUR_ACHIEVEMENT_ID_MIGHTY_BOSS";
    public const string achievement_tycoon_raju = "YOUR_ACHIEVEMENT_ID_TYCOON_RAJU";
    /// <summary>
    /// Leaderboard identifiers are mixed in with the achievement ones; the field-name prefix, not
    /// the position, shows which kind each is.
    /// </summary>
    public const string leaderboard_max_coins_collected = "YOUR_LEADERBOARD_ID_MAX_COINS_COLLECTED";
    public const string achievement_miscellaneous = "YOUR_ACHIEVEMENT_ID_MISCELLANEOUS";
    public const string achievement_fury_fire = "YOUR_ACHIEVEMENT_ID_FURY_FIRE";
    public const string achievement_transformer_raju = "YOUR_ACHIEVEMENT_ID_TRANSFORMER_RAJU";
    public const string achievement_power_lord = "YOUR_ACHIEVEMENT_ID_POWER_LORD";
    public const string achievement_solid_head = "YOUR_ACHIEVEMENT_ID_SOLID_HEAD";
    public const string leaderboard_max_distance_covered = "YOUR_LEADERBOARD_ID_MAX_DISTANCE_COVERED";
    public const string achievement_king_of_street = "YOUR_ACHIEVEMENT_ID_KING_OF_STREET";
}
