using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on the game's scene freshly loaded, with nothing stored, and acts as the host.
/// </summary>
public abstract class Host
{
    protected readonly Scene scene;

    protected Host()
    {
        PlayerPrefs.DeleteAll();
        Input.SetTouches();
        UnityEngine.Random.InitState(0);
        scene = Program.BuildScene();
    }

    protected static void Run(float seconds, float delta = 1f / 60)
    {
        for (int frame = (int)Math.Round(seconds / delta); frame > 0; frame--) Engine.Frame(delta);
    }

    /// <summary>
    /// What the scripts print while the action runs.
    /// </summary>
    protected static string Log(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try { action(); }
        finally { Console.SetOut(console); }
        return log.ToString();
    }
}
