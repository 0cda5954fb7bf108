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

    /// <summary>The active object whose hierarchy path ends with the given path: the nth (from 1) in the order Show prints them, else the newest.</summary>
    public static GameObject Find(string path, int nth = 0)
    {
        string suffix = "/" + path.Trim('/');
        var found = EngineHost.AllSceneObjects().Where(g => g.activeInHierarchy && ("/" + PathOf(g.transform)).EndsWith(suffix));
        return nth > 0 ? found.ElementAtOrDefault(nth - 1) : found.LastOrDefault();
    }

    public static string PathOf(Transform t) { return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name; }

    public static bool Click(string path, int nth = 0) { return Tap(path, nth, go => UITouch.Click(go)); }
    public static bool Press(string path, bool pressed, int nth = 0) { return Tap(path, nth, go => UITouch.Press(go, pressed)); }

    private static bool Tap(string path, int nth, Func<GameObject, bool> tap)
    {
        GameObject go = Find(path, nth);
        bool done = false;
        if (go == null) EngineHost.Output("no active object at " + path + (nth > 0 ? " " + nth : ""));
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
            if (c is UIWidget off && !off.enabled) { sb.Append(" (hidden)"); continue; }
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

    /// <summary>A call that the level world's scripts (not rebuilt) make, run inside a frame as a tap is, on the part being played.</summary>
    private static void World(string part, Action call)
    {
        GameManager gm = GameManager.Instance;
        if (gm.GMRes == null) EngineHost.Output("not in a level");
        else if (part == "gun" && gm.GunModeCtrl == null || part == "car" && gm.CarModeCtrl == null) EngineHost.Output("not in a " + part + " part");
        else EngineHost.Run(call);
        EngineHost.Tick();
    }

    /// <summary>Runs the typed commands; returns when the input ends, on quit, or when the game quits.</summary>
    public static void Run(TextReader input, TextWriter output)
    {
        string line;
        while (!EngineHost.QuitRequested && (line = input.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            string arg = words.Length > 1 ? words[1].Trim() : "", path = arg, name = arg.Split(' ')[0];
            int nth = 0, space = arg.LastIndexOf(' ');
            if (space > 0 && int.TryParse(arg.Substring(space + 1), out nth)) path = arg.Substring(0, space).Trim();
            Func<GameBoxEntity> box = () => GameSingleton.Instance.dicGameBoxEntity[name];
            switch (words[0])
            {
                case "show": output.Write(Show()); EngineHost.Tick(); break;
                case "click": Click(path, nth); break;
                case "press": Press(path, true, nth); break;
                case "release": Press(path, false, nth); break;
                case "hit": World(null, () => GameManager.Instance.MinusHp(int.Parse(arg))); break;
                case "pass": World(null, () => GameManager.Instance.PassGame()); break;
                case "shoot": World("gun", () => GunController.Instance.Shoot()); break;
                case "kill": World("gun", () => GunController.Instance.KillNPC(GameSingleton.Instance.dicNPCEntity[name], arg.EndsWith(" head"))); break;
                case "box": World("gun", () => GunController.Instance.ShootGameBox(box())); break;
                case "rescue": World("gun", () => GunController.Instance.RescueNPC()); break;
                case "collect": World("car", () => GameManager.Instance.CarModeCtrl.CarCurrentData.CarController.CollectGo(box())); break;
                case "crash": World("car", () => GameManager.Instance.CarModeCtrl.CarCurrentData.CarController.HitObstacle(box())); break;
                case "wait": Wait(float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture)); break;
                case "focus": foreach (MonoBehaviour mb in UnityEngine.Object.FindObjectsOfType<MonoBehaviour>()) mb.SendMessage("OnApplicationFocus", null, SendMessageOptions.DontRequireReceiver); EngineHost.Tick(); break;
                case "quit": return;
                default: output.WriteLine("commands: show, click PATH [N], press PATH [N], release PATH [N], wait SECONDS, focus, quit; in a level: hit HP, kill NPC [head], shoot, box BOX, rescue, collect BOX, crash BOX, pass"); break;
            }
        }
        if (EngineHost.QuitRequested) output.WriteLine("The game quit.");
    }
}
