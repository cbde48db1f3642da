/*
 * Checks the menus after GameManager.ShowMenus. The craft and player carousels show one item each,
 * chosen from the stored prefs; their next and previous buttons wrap around and save the choice.
 * The shop labels follow the selected craft. Photo mode stops time, mutes the music, and orbits
 * and zooms the camera from input, then restores all of these.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Host
{
    /// <summary>
    /// Gives one flag per item, true where the item is active; a carousel showing its second of
    /// four items reads false, true, false, false.
    /// </summary>
    static bool[] Shown(GameObject[] items) => items.Select(item => item.activeSelf).ToArray();

    [Fact]
    public void CarouselsShowTheStoredItemAndStepWithTheButtons()
    {
        // A stored craft index of 1 shows the second craft. ShowMenus also stores 4 as
        // LastVehicleIndex, and the player carousel starts on its first item.
        PlayerPrefs.SetInt("SelectedCraftIndex", 1);
        scene.gameManager.ShowMenus();
        Assert.Equal(new[] { false, true, false, false }, Shown(scene.craftItems));
        Assert.Equal(4, PlayerPrefs.GetInt("LastVehicleIndex", 0));
        Assert.Equal(new[] { true, false, false }, Shown(scene.playerItems));
        scene.crafts.ButtonItemNext();
        Assert.Equal(new[] { false, false, true, false }, Shown(scene.craftItems));
        Assert.Equal(2, PlayerPrefs.GetInt("SelectedCraftIndex", 0));
        // Stepping the player carousel stores 1 as SelectedCraftPlayerIndex and 4 as
        // SelectedPlayerIndex.
        scene.players.ButtonItemNext();
        Assert.Equal(new[] { false, true, false }, Shown(scene.playerItems));
        Assert.Equal(1, PlayerPrefs.GetInt("SelectedCraftPlayerIndex", 0));
        Assert.Equal(4, PlayerPrefs.GetInt("SelectedPlayerIndex", 0));
    }

    [Fact]
    public void CarouselsWrapAtBothEnds()
    {
        scene.gameManager.ShowMenus();
        // From the first item, previous wraps to the last and next wraps back to the first. This
        // holds for both the four crafts and the three players.
        scene.crafts.ButtonItemPrevious();
        Assert.Equal(new[] { false, false, false, true }, Shown(scene.craftItems));
        scene.crafts.ButtonItemNext();
        Assert.Equal(new[] { true, false, false, false }, Shown(scene.craftItems));
        scene.players.ButtonItemPrevious();
        Assert.Equal(new[] { false, false, true }, Shown(scene.playerItems));
        scene.players.ButtonItemNext();
        Assert.Equal(new[] { true, false, false }, Shown(scene.playerItems));
    }

    [Fact]
    public void ShipSkinItemsShowTheirPriceOrActiveForTheSelectedCraft()
    {
        scene.gameManager.ShowMenus();
        scene.crafts.ButtonItemNext();
        // With the third craft selected, its skin reads ACTIVE and the other skins show their
        // prices. Showing the shop screen hides the main menu.
        GameManager.MenuSystem.ShowScreen(scene.shopMenu);
        Assert.False(scene.mainMenu.activeSelf);
        Assert.Equal(new[] { "500", "ACTIVE", "1500", "2000" }, scene.skinStatus.Select(label => label.text));
    }

    [Fact]
    public void PhotoModeFreezesTimeOrbitsZoomsAndHandsTheCameraBack()
    {
        // Music is started so that its volume can be seen muted by Init and restored by Disable.
        // The second AudioSource on the sound manager is taken to be the music source.
        Run(0.1f);
        SoundManager.PlayMusic("GameLoop");
        Transform cam = scene.photo.transform, target = scene.photo.target;
        AudioSource music = scene.soundManager.GetComponents<AudioSource>()[1];
        scene.photo.Init();
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(0, music.volume);
        Assert.False(cam.GetComponent<CamControl>().enabled);
        // Orbiting must keep the camera's distance to the target equal to three decimals while
        // moving the camera more than one unit.
        float distance = (cam.position - target.position).magnitude;
        Vector3 before = cam.position;
        // A touch begins in one frame, then moves for half a second while Mouse X is held at 10.
        Input.SetTouches(new Touch { phase = TouchPhase.Began });
        Engine.Frame(1f / 60);
        Input.SetAxis("Mouse X", 10);
        Input.SetTouches(new Touch { phase = TouchPhase.Moved });
        Run(0.5f);
        Input.SetAxis("Mouse X", 0);
        Assert.Equal(distance, (cam.position - target.position).magnitude, 3);
        Assert.True((cam.position - before).magnitude > 1);
        // Two touches moving apart by 50 pixels a frame raise the field of view to 110 after one
        // frame, and to 150 within 0.1 s, where it stops. Moving them together brings it down to
        // 10.
        Touch left = new Touch { phase = TouchPhase.Moved, position = new Vector2(100, 0), deltaPosition = new Vector2(50, 0) };
        Touch right = new Touch { phase = TouchPhase.Moved, position = new Vector2(200, 0), deltaPosition = new Vector2(-50, 0) };
        Input.SetTouches(left, right);
        Engine.Frame(1f / 60);
        Assert.Equal(110, scene.photo.cam.fieldOfView);
        Run(0.1f);
        Assert.Equal(150, scene.photo.cam.fieldOfView);
        left.deltaPosition = new Vector2(-50, 0);
        right.deltaPosition = new Vector2(50, 0);
        Input.SetTouches(left, right);
        Run(0.1f);
        Assert.Equal(10, scene.photo.cam.fieldOfView);
        Input.SetTouches();
        // Disable must re-enable CamControl, restore the time scale and the music volume, reset
        // the field of view to 60, and return the camera to the root at (0, 5, -5).
        scene.photo.Disable();
        Assert.True(cam.GetComponent<CamControl>().enabled);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(1, music.volume);
        Assert.Equal(60, scene.photo.cam.fieldOfView);
        Assert.Null(cam.parent);
        Assert.Equal(new Vector3(0, 5, -5), cam.position);
    }
}
