// The start. It does Unity's part and no more: it loads the game's one scene as Unity would from
// the scene file (every script on its object, serialized fields set before anything wakes), then
// runs it at 60 frames a second. Missing art is a blank placeholder: named silent clips, plain
// objects for the block prefabs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using SydaTec;
using TMPro;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using VacuumShaders.CurvedWorld;
using Object = UnityEngine.Object;

/// <summary>
/// The scene's objects that a host reads or drives.
/// </summary>
public class Scene
{
    /// <summary>
    /// Filled by BuildScene as it builds each part, so a host can reach the parts without searching
    /// the hierarchy.
    /// </summary>
    public GameManager gameManager;
    public GameObject mainMenu, shopMenu;
    public TextMeshProUGUI info;
    public PlayerControl player;
    public FuelManager fuelManager;
    public LevelManager levelManager;
    public HUD hud;
    public TextMeshProUGUI distance, target;
    public GameObject imageDistance, imageBestDistance, bestDistanceGroup;
    public CanvasGroup bestDistanceCanvasGroup;
    public TextMeshProUGUI fps;
    public Text yoFps;
    public SoundManager soundManager;
    public CurvedWorld_Controller curvedWorld;
    public SlideMotion slideMotion;
    public MoreGamesMover moreGames;
    public SelectedCraft crafts;
    public SelectedCraftPlayer players;
    /// <summary>
    /// Four craft items (Craft0 to Craft3) and three rider items (Rider0 to Rider2), as Items
    /// builds them.
    /// </summary>
    public GameObject[] craftItems, playerItems;
    /// <summary>
    /// Its length sets how many shop skins BuildScene makes: four, priced 500, 1000, 1500 and 2000.
    /// </summary>
    public TextMeshProUGUI[] skinStatus = new TextMeshProUGUI[4];
    /// <summary>
    /// Only the bag is built with isPowerUp false; bonus and fuel are built with true.
    /// </summary>
    public PowerupCollectable bag, bonus, fuel;
    public ScreenShotCamControl photo;
}

public static class Program
{
    /// <summary>
    /// Every object Make creates without a parent, in creation order; BuildScene activates them in
    /// this order at its end.
    /// </summary>
    static readonly List<GameObject> roots = new List<GameObject>();

    /// <summary>
    /// Unloads whatever scene is loaded and loads the game's scene: each root object is built
    /// inactive, then the roots wake in order, the game manager first.
    /// </summary>
    public static Scene BuildScene()
    {
        Engine.Clear();
        // Emptied so that a second BuildScene does not activate roots left from the scene it
        // replaced.
        roots.Clear();
        Scene scene = new Scene();

        // Made first so it is the first root to activate; its Awake sets GameManager.instance,
        // which the static Player and LevelManager accessors read.
        scene.gameManager = Make("GameManager", null).AddComponent<GameManager>();
        SoundManager sound = scene.soundManager = Make("SoundManager", null).AddComponent<SoundManager>();
        // sounds[0], the Coin clip, is also handed to the bonus collectable as its collected
        // sound.
        sound.sounds = new[] { Clip("Coin"), Clip("Jump"), Clip("Welcome") };
        sound.music = new[] { Clip("IntroLoop"), Clip("GameLoop") };
        sound.introMix = new AudioMixerGroup { name = "Intro" };
        sound.gameMix = new AudioMixerGroup { name = "Game" };
        // When its root activates, its OnEnable subscribes CancelPowerups to
        // GameManager.OnGameOut.
        Make("PowerupManager", null).AddComponent<PowerupManager>();
        GameObject playerObject = Make("Player", null);
        scene.player = playerObject.AddComponent<PlayerControl>();
        // A child of the player, so it stays inactive until the Player root is activated.
        scene.slideMotion = Make("Hoverboard", playerObject.transform).AddComponent<SlideMotion>();
        scene.fuelManager = Make("FuelManager", null).AddComponent<FuelManager>();
        // Set before wake, replacing the field's default of 1; IncreaseFuel caps the level at 1.
        scene.fuelManager.fuel = 0.5f;

        GameObject level = Make("LevelManager", null);
        scene.levelManager = level.AddComponent<LevelManager>();
        ConstantSection section = level.AddComponent<ConstantSection>();
        section.block = new GameObject("Block");
        ConstantSection bossSection = Make("BossSection", level.transform).AddComponent<ConstantSection>();
        // The boss section lays its rows with the same LayRow calls as the regular section.
        bossSection.length = 2;
        bossSection.block = new GameObject("BossBlock");
        // sections and bossTerritory are private serialized fields, so they go through Set. With
        // one regular and one boss section, LayRow's index runs modulo 2: section, bossSection,
        // section, and so on, moving on each time the current one reports IsCompleted.
        Set(scene.levelManager, "sections", new LevelSection[] { section });
        Set(scene.levelManager, "bossTerritory", new BossTerritory { bossSections = new LevelSection[] { bossSection } });

        Transform canvas = Make("Canvas", null, typeof(RectTransform)).transform;
        MenuSystem menuSystem = canvas.gameObject.AddComponent<MenuSystem>();
        scene.mainMenu = Make("mainMenu", canvas, typeof(RectTransform));
        scene.shopMenu = Make("shopMenu", canvas, typeof(RectTransform));
        // GameManager.GetScreen matches screens by name, and ShowMenus asks for "mainMenu", so
        // these object names must stay as they are.
        menuSystem.screens = new[] { scene.mainMenu, scene.shopMenu };
        scene.info = Label("Info", canvas);
        Set(scene.gameManager, "player", scene.player);
        Set(scene.gameManager, "levelManager", scene.levelManager);
        Set(scene.gameManager, "menuSystem", menuSystem);
        Set(scene.gameManager, "infoText", scene.info);

        Transform crafts = Make("Crafts", scene.mainMenu.transform).transform;
        scene.craftItems = Items("Craft", 4, crafts);
        // Set writes the built item array into each carousel's field named items.
        Set(scene.crafts = crafts.gameObject.AddComponent<SelectedCraft>(), "items", scene.craftItems);
        Transform players = Make("Players", scene.mainMenu.transform).transform;
        scene.playerItems = Items("Rider", 3, players);
        Set(scene.players = players.gameObject.AddComponent<SelectedCraftPlayer>(), "items", scene.playerItems);
        GameObject play = Make("PlayButton", scene.mainMenu.transform, typeof(RectTransform), typeof(Button));
        Set(play.AddComponent<SelectionHighlight>(), "buttonToPressOnSelection", play.GetComponent<Button>());
        // For i from 0 to 3, craftIndex i is compared by ShipSkin.IsActiveSkin with the stored
        // SelectedCraftIndex (default 0), so Skin0 counts as active when nothing is stored.
        for (int i = 0; i < scene.skinStatus.Length; i++)
        {
            ShipSkin skin = ScriptableObject.CreateInstance<ShipSkin>();
            skin.craftIndex = i;
            skin.price = 500 * (i + 1);
            GameObject item = Make("Skin" + i, scene.shopMenu.transform, typeof(RectTransform));
            Set(item.AddComponent<ShipSkinMenuItem>(), "item", skin);
            // Each skin item gets a child label named Status, kept in skinStatus.
            scene.skinStatus[i] = Label("Status", item.transform);
        }
        // Both menus are deactivated before any root activates, so their children stay inactive
        // when the canvas activates. They wake only when MenuSystem.ShowScreen shows one; its
        // CurrentScreen starts null.
        scene.mainMenu.SetActive(false);
        scene.shopMenu.SetActive(false);

        GameObject hud = Make("HUD", canvas, typeof(RectTransform), typeof(CanvasGroup));
        scene.hud = hud.AddComponent<HUD>();
        scene.distance = Label("Distance", hud.transform);
        scene.bestDistanceGroup = Make("BestDistanceGRP", hud.transform, typeof(RectTransform), typeof(CanvasGroup));
        scene.bestDistanceCanvasGroup = scene.bestDistanceGroup.GetComponent<CanvasGroup>();
        scene.target = Label("TargetDistance", scene.bestDistanceGroup.transform);
        scene.imageDistance = Make("ImageDistance", hud.transform, typeof(RectTransform));
        scene.imageBestDistance = Make("ImageBestDistance", hud.transform, typeof(RectTransform));
        // The best-distance group starts hidden and fully transparent, both set before the HUD
        // wakes.
        scene.bestDistanceGroup.SetActive(false);
        scene.bestDistanceCanvasGroup.alpha = 0;
        // Builds ButtonsPress/Drive/Left/BtnMarkLeft and the other two paths under the HUD.
        foreach (string mark in new[] { "Drive/Left/BtnMarkLeft", "Drive/Right/BtnMarkRight", "Jump/BtnMarkJump" })
        {
            Transform parent = hud.transform;
            foreach (string part in ("ButtonsPress/" + mark).Split('/'))
                parent = parent.Find(part) ?? Make(part, parent, typeof(RectTransform)).transform;
        }
        // Private serialized HUD fields, written before wake as the scene file would.
        Set(scene.hud, "currentDistanceText", scene.distance);
        Set(scene.hud, "targetDistanceText", scene.target);
        Set(scene.hud, "imageDistance", scene.imageDistance);
        Set(scene.hud, "imageBestDistance", scene.imageBestDistance);
        Set(scene.hud, "bestDistanceGRP", scene.bestDistanceGroup);
        Set(scene.hud, "bestDistanceCanvasGroup", scene.bestDistanceCanvasGroup);

        GameObject fps = Make("FPS", canvas, typeof(RectTransform), typeof(TextMeshProUGUI));
        scene.fps = fps.GetComponent<TextMeshProUGUI>();
        // hide is set to true before the FPS component wakes.
        fps.AddComponent<FPS>().hide = true;
        GameObject yoFps = Make("YO_FPS", canvas, typeof(RectTransform), typeof(Text));
        scene.yoFps = yoFps.GetComponent<Text>();
        yoFps.AddComponent<YO_FPS>();
        GameObject panel = Make("MoreGamesPanel", canvas, typeof(RectTransform));
        ((RectTransform)panel.transform).rect = new Rect(-200, -200, 400, 400);
        Set(scene.moreGames = Make("MoreGames", panel.transform, typeof(RectTransform)).AddComponent<MoreGamesMover>(), "parent", panel.transform);
        Make("Help", canvas, typeof(RectTransform)).AddComponent<ActiveHelp>();

        Transform powerups = Make("Powerups", null).transform;
        // The bag passes false and the other two pass true. PowerupManager.OnPowerupCollected
        // raises OnPowerActive only when given true.
        scene.bag = Collectable<BagOfCredits>("BagOfCredits", false, powerups);
        scene.bonus = Collectable<BonusCredits>("BonusCredits", true, powerups);
        scene.bonus.GetComponent<BonusCredits>().collectedSfx = sound.sounds[0];
        scene.fuel = Collectable<Fuel>("Fuel", true, powerups);

        GameObject cameraObject = Make("Main Camera", null, typeof(Camera), typeof(CamControl));
        cameraObject.transform.position = new Vector3(0, 5, -5);
        scene.photo = cameraObject.AddComponent<ScreenShotCamControl>();
        // Screenshot control uses the same camera that CamControl is on, and follows the player.
        scene.photo.cam = cameraObject.GetComponent<Camera>();
        scene.photo.target = playerObject.transform;

        GameObject curvedWorld = Make("CurvedWorld", null, typeof(CurvedWorld_Controller));
        scene.curvedWorld = curvedWorld.GetComponent<CurvedWorld_Controller>();
        Set(curvedWorld.AddComponent<RandomBend>(), "bendWorld", scene.curvedWorld);
        // NSDK is the last root, so its Start, which starts the SDK through the Android bridge,
        // comes after everything else has woken.
        Make("NSDK", null).AddComponent<NSDK>();

        // Activation order: GameManager, SoundManager, PowerupManager, Player, FuelManager,
        // LevelManager, Canvas, Powerups, Main Camera, CurvedWorld, NSDK. Children activate with
        // their root.
        foreach (GameObject root in roots) root.SetActive(true);
        return scene;
    }

    /// <summary>
    /// Runs the scene for the seconds given (10 by default), then prints each active label.
    /// </summary>
    public static void Main(string[] args)
    {
        // The invariant culture makes "2.5" parse the same on any locale.
        float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 10;
        Scene scene = BuildScene();
        // The player taps Play, whose button the scene wires to HUD.Show.
        scene.hud.Show();
        // seconds * 60 fixed steps of 1/60 s: 10 gives 600 frames and 2.5 gives 150. A fraction
        // rounds up, so 2.51 gives 151.
        for (int frame = 0; frame < seconds * 60; frame++) Engine.Frame(1f / 60);
        Console.WriteLine("--- labels ---");
        // TextMeshPro labels print first, then UI Text labels, each as name: text.
        foreach (TextMeshProUGUI label in Object.FindObjectsOfType<TextMeshProUGUI>()) Console.WriteLine(label.name + ": " + label.text);
        foreach (Text label in Object.FindObjectsOfType<Text>()) Console.WriteLine(label.name + ": " + label.text);
    }

    /// <summary>
    /// A new object: a root starts inactive, so that nothing on it wakes before the scene is whole.
    /// </summary>
    static GameObject Make(string name, Transform parent, params Type[] components)
    {
        GameObject gameObject = new GameObject(name, components);
        // A child stays active itself and simply follows its root's state.
        if (parent != null) gameObject.transform.SetParent(parent);
        else
        {
            gameObject.SetActive(false);
            roots.Add(gameObject);
        }
        return gameObject;
    }

    static TextMeshProUGUI Label(string name, Transform parent) =>
        Make(name, parent, typeof(RectTransform), typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();

    /// <summary>
    /// One second of audio: 44100 samples, one channel at 44100 Hz, not streamed.
    /// </summary>
    static AudioClip Clip(string name) => AudioClip.Create(name, 44100, 1, 44100, false);

    static GameObject[] Items(string name, int count, Transform parent)
    {
        GameObject[] items = new GameObject[count];
        // Names run from 0, for example Rider0, Rider1, Rider2. All are children, so none goes
        // into roots.
        for (int i = 0; i < count; i++) items[i] = Make(name + i, parent);
        return items;
    }

    static PowerupCollectable Collectable<T>(string name, bool isPowerUp, Transform parent) where T : Powerup
    {
        GameObject collectable = Make(name, parent);
        // The Powerup of type T and the PowerupCollectable sit on the same object. They wake when
        // the Powerups root activates.
        collectable.AddComponent<T>();
        PowerupCollectable powerupCollectable = collectable.AddComponent<PowerupCollectable>();
        powerupCollectable.isPowerUp = isPowerUp;
        return powerupCollectable;
    }

    /// <summary>
    /// Sets a serialized field, a private one too, as Unity does from the scene file.
    /// </summary>
    static void Set(object target, string field, object value)
    {
        Type type = target.GetType();
        FieldInfo info;
        while ((info = type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) == null) type = type.BaseType;
        info.SetValue(target, value);
    }
}
