using System;
using TMPro;
using UnityEngine;

/// <summary>
/// Holds the scene's main parts for the other scripts, the credits and the game's events.
/// </summary>
public class GameManager : MonoBehaviour {
    /// <summary>
    /// The scene's game manager
    /// </summary>
    public static GameManager instance;

    /// <summary>
    /// The distance the HUD counts toward
    /// </summary>
    [Tooltip("The distance the HUD counts toward")]
    public float targetDistance = 1000;

    /// <summary>
    /// The frame rate measured on this device
    /// </summary>
    public static int deviceFPS;

    [SerializeField] PlayerControl player;
    [SerializeField] LevelManager levelManager;
    [SerializeField] MenuSystem menuSystem;
    [SerializeField] TextMeshProUGUI infoText;

    /// <summary>
    /// Raised when a power-up collectable is collected
    /// </summary>
    public static event Action OnPowerActive;

    /// <summary>
    /// Raised when the run is over
    /// </summary>
    public static event Action OnGameOut;

    /// <summary>
    /// Raised when the game is paused
    /// </summary>
    public static event Action OnGamePaused;

    /// <summary>
    /// Raised when the game goes on after a pause
    /// </summary>
    public static event Action OnGameResumed;

    /// <summary>
    /// Raised when the main menu is shown
    /// </summary>
    public static event Action OnGameMenus;

    /// <summary>
    /// The kinds of pooled objects
    /// </summary>
    public enum ObjectType { POWERUP }

    public static PlayerControl Player { get { return instance.player; } }
    public static LevelManager LevelManager { get { return instance.levelManager; } }
    public static MenuSystem MenuSystem { get { return instance.menuSystem; } }

    void Awake() {
        instance = this;
    }

    /// <summary>
    /// Adds to the credits stored in PlayerPrefs
    /// </summary>
    public static void AwardCredits(int amount) {
        PlayerPrefs.SetInt("Credits", PlayerPrefs.GetInt("Credits", 0) + amount);
    }

    /// <summary>
    /// Shows a message on the info label
    /// </summary>
    public static void ShowInfo(string text) {
        instance.infoText.text = text;
    }

    /// <summary>
    /// How far along the run is toward the target, from 0 to 1
    /// </summary>
    public static float GameDifficulty() {
        return Mathf.Clamp01(LevelManager.TotalDistance / instance.targetDistance);
    }

    public void PauseGame() {
        Time.timeScale = 0;
        if (OnGamePaused != null) OnGamePaused();
    }

    public void ResumeGame() {
        Time.timeScale = 1;
        if (OnGameResumed != null) OnGameResumed();
    }

    public void GameOut() {
        if (OnGameOut != null) OnGameOut();
    }

    public void ShowMenus() {
        menuSystem.ShowScreen(GetScreen("mainMenu"));
        if (OnGameMenus != null) OnGameMenus();
    }

    public void PowerActive() {
        if (OnPowerActive != null) OnPowerActive();
    }

    /// <summary>
    /// Returns an object to its pool
    /// </summary>
    public void ResetObject(GameObject obj, ObjectType type) {
        obj.SetActive(false);
    }

    /// <summary>
    /// The menu screen of that name, or null
    /// </summary>
    public GameObject GetScreen(string name) {
        foreach (GameObject screen in menuSystem.screens) {
            if (screen.name == name) return screen;
        }
        return null;
    }
}
