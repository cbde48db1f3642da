using TMPro;
using UnityEngine;

/// <summary>
/// Menu item for a shop item.
/// </summary>
public class ShopMenuItem : MonoBehaviour {
    /// <summary>
    /// The item represented by this menu item.
    /// </summary>
    [SerializeField] protected ShopItem item;

    /// <summary>
    /// The label showing the item's status.
    /// </summary>
    [SerializeField] protected TextMeshProUGUI statusText;

    /// <summary>
    /// Finds the status label among the children when it is not set.
    /// </summary>
    protected virtual void Awake() {
        if (statusText == null) {
            statusText = GetComponentInChildren<TextMeshProUGUI>();
        }
    }

    private void OnEnable() {
        UpdateStatus();
    }

    /// <summary>
    /// Shows the item's price.
    /// </summary>
    public virtual void UpdateStatus() {
        statusText.text = item.price.ToString();
    }
}
