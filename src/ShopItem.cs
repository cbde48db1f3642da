using UnityEngine;

/// <summary>
/// Something sold in the shop.
/// </summary>
public class ShopItem : ScriptableObject {
    /// <summary>
    /// The price in credits
    /// </summary>
    public int price;
}
