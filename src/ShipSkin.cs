using UnityEngine;

/// <summary>
/// A ship skin sold in the shop: one of the crafts of the craft carousel.
/// </summary>
public class ShipSkin : ShopItem {
    /// <summary>
    /// The craft's index in the carousel
    /// </summary>
    public int craftIndex;

    /// <summary>
    /// Is this the craft stored as selected?
    /// </summary>
    public bool IsActiveSkin() {
        return PlayerPrefs.GetInt("SelectedCraftIndex", 0) == craftIndex;
    }
}
