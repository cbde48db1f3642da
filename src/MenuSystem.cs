using UnityEngine;

/// <summary>
/// Shows one menu screen at a time.
/// </summary>
public class MenuSystem : MonoBehaviour {
    /// <summary>
    /// The menu screens, found by name through GameManager.GetScreen
    /// </summary>
    public GameObject[] screens;

    /// <summary>
    /// The screen showing now, or null
    /// </summary>
    public GameObject CurrentScreen { get; private set; }

    /// <summary>
    /// Hides the current screen and shows the given one
    /// </summary>
    public void ShowScreen(GameObject screen) {
        if (CurrentScreen != null) CurrentScreen.SetActive(false);
        CurrentScreen = screen;
        screen.SetActive(true);
    }
}
