using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as Player does, each test with its own PlayerPrefs file.</summary>
public static class TestHost
{
    private static string _prefs;

    /// <summary>A first run of the program on a new PlayerPrefs file, starting at the given scene.</summary>
    public static void Fresh(string scene = "GameLogo")
    {
        _prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
        Host.Start(_prefs, scene);
    }

    /// <summary>A later run of the program on the same PlayerPrefs file.</summary>
    public static void Restart(string scene = "GameLogo") { Host.Start(_prefs, scene); }

    public static GameObject Find(string path) { return Host.Find(path); }

    public static string Text(string path) { return Host.Find(path).GetComponent<UILabel>().text; }

    /// <summary>Starts a level the way prop selection does: the selection is set on GameManager, then StartMatchLevel.</summary>
    public static void StartLevel(int level = 1, eMatchLevelType type = eMatchLevelType.Normal)
    {
        EngineHost.Errors.Clear(); // what the menu scene logged is not the level's
        GameManager gm = GameManager.Instance;
        gm.SelectedMatchLevel = level;
        gm.SelectedMatchLevelType = type;
        gm.SelectedMatch = type == eMatchLevelType.Normal ? GameSingleton.Instance.dicNormalMatchChapter[level] : GameSingleton.Instance.dicGunEndLessMatchChaper[level];
        gm.StartMatchLevel(gm.SelectedMatchLevel, gm.SelectedMatchLevelType, gm.SelectedMatch);
        Host.Wait(0.5f);
    }
}
