// The host program's core: starts the game as the Unity player would, runs frames, delivers taps by object path
// and prints the screen as text. The tests drive the game through the same calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Host
{
    /// <summary>Starts a run: reads PlayerPrefs from the file, clears the scene and the game's singletons, loads the first scene.</summary>
    public static void Start(string prefsFile, string firstScene = "GameLogo")
    {
        EngineHost.Reset();
        ResetSingletons();
        PlayerPrefs.UseFile(prefsFile);
        EngineHost.SceneBuilder = Scenes.Build;
        Application.LoadLevel(firstScene);
        EngineHost.Tick();
        EngineHost.Tick();
    }

    /// <summary>A new run of the program forgets every singleton the game holds (static fields of their own type).</summary>
    private static void ResetSingletons()
    {
        foreach (Type t in typeof(GameLogoManager).Assembly.GetTypes())
            foreach (var f in t.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
                if (!f.IsInitOnly && !f.IsLiteral && f.FieldType.IsAssignableFrom(t) && !t.IsGenericTypeDefinition) f.SetValue(null, null);
    }

    public static void Wait(float seconds) { EngineHost.RunFor(seconds); }

    /// <summary>The active object whose hierarchy path ends with the given path; the newest when several do.</summary>
    public static GameObject Find(string path)
    {
        string suffix = "/" + path.Trim('/');
        return EngineHost.AllSceneObjects().Where(g => g.activeInHierarchy && ("/" + PathOf(g.transform)).EndsWith(suffix)).LastOrDefault();
    }

    public static string PathOf(Transform t) { return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name; }

    public static bool Click(string path) { return Tap(path, go => UITouch.Click(go)); }
    public static bool Press(string path, bool pressed) { return Tap(path, go => UITouch.Press(go, pressed)); }

    private static bool Tap(string path, Func<GameObject, bool> tap)
    {
        GameObject go = Find(path);
        bool done = false;
        if (go == null) EngineHost.Output("no active object at " + path);
        else EngineHost.Run(() => done = tap(go));
        EngineHost.Tick();
        return done;
    }

    /// <summary>The active objects as an indented tree with label texts, sprite names and button states.</summary>
    public static string Show()
    {
        var sb = new StringBuilder("[" + Application.loadedLevelName + "]\n");
        foreach (GameObject root in EngineHost.AllSceneObjects().Where(g => g.transform.parent == null).ToList()) Describe(root.transform, 0, sb);
        return sb.ToString();
    }

    private static void Describe(Transform t, int depth, StringBuilder sb)
    {
        if (!t.gameObject.activeSelf) return;
        sb.Append(new string(' ', depth * 2)).Append(t.name);
        foreach (Component c in t.gameObject.GetComponents<Component>())
        {
            if (c is UIWidget widget && widget.color != Color.white)
                sb.Append(widget.color == Color.gray ? " grey" : string.Format(System.Globalization.CultureInfo.InvariantCulture, " color={0:0.##},{1:0.##},{2:0.##}", widget.color.r, widget.color.g, widget.color.b));
            if (c is UILabel label) sb.Append(" \"").Append(label.text).Append('"');
            else if (c is UISprite sprite)
            {
                sb.Append(" sprite=").Append(sprite.spriteName);
                if (sprite.fillAmount < 1) sb.Append(" fill=").Append(sprite.fillAmount.ToString("0.00"));
            }
            else if (c is UIButton button && !button.isEnabled) sb.Append(" (disabled)");
            else if (c is TweenPosition tween && t.localPosition != Vector3.zero)
                sb.Append(string.Format(System.Globalization.CultureInfo.InvariantCulture, " at={0:0.#},{1:0.#}", t.localPosition.x, t.localPosition.y));
            else if (c is AudioSource audio) sb.Append(audio.isPlaying ? " (playing)" : " (stopped)");
            else if (c is UISlider slider) sb.Append(" value=").Append(slider.value.ToString("0.00"));
        }
        sb.Append('\n');
        for (int i = 0; i < t.childCount; i++) Describe(t.GetChild(i), depth + 1, sb);
    }

    /// <summary>Runs the typed commands; returns when the input ends, on quit, or when the game quits.</summary>
    public static void Run(TextReader input, TextWriter output)
    {
        string line;
        while (!EngineHost.QuitRequested && (line = input.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            string arg = words.Length > 1 ? words[1].Trim() : "";
            switch (words[0])
            {
                case "show": output.Write(Show()); EngineHost.Tick(); break;
                case "click": Click(arg); break;
                case "press": Press(arg, true); break;
                case "release": Press(arg, false); break;
                case "wait": Wait(float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture)); break;
                case "focus": foreach (MonoBehaviour mb in UnityEngine.Object.FindObjectsOfType<MonoBehaviour>()) mb.SendMessage("OnApplicationFocus", null, SendMessageOptions.DontRequireReceiver); EngineHost.Tick(); break;
                case "quit": return;
                default: output.WriteLine("commands: show, click PATH, press PATH, release PATH, wait SECONDS, focus, quit"); break;
            }
        }
        if (EngineHost.QuitRequested) output.WriteLine("The game quit.");
    }
}
