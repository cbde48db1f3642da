using UnityEngine;

/// <summary>
/// Menu item for Ship skins.
/// </summary>
public class ShipSkinMenuItem : ShopMenuItem {

    /// <summary>
    /// The skin represented by this item.
    /// </summary>
    ShipSkin skin;

    /// <summary>
    /// Finds the skin represented by this item.
    /// </summary>
    protected override void Awake() {
        base.Awake();
        // The as cast leaves skin null when the item is not a ShipSkin; UpdateStatus then shows
        // only the base status.
        skin = item as ShipSkin;
    }

    /// <summary>
    /// Updates the status of this menu item.
    /// </summary>
    public override void UpdateStatus() {
        // Base status runs first, so the ACTIVE text set below is what stays shown.
        base.UpdateStatus();

        if (skin && skin.IsActiveSkin()) {
            statusText.text = "ACTIVE";
            UpdateAchievement();
        }
    }

    /// <summary>
    /// Updates the achievement status for this skin.
    /// </summary>
    void UpdateAchievement() {

    }
}
