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
}
