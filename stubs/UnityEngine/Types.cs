// Stand-in for Unity's value types, static services and plain components (Vector3, Quaternion, Color, Mathf, Time,
// Random, Input, Debug, PlayerPrefs kept in a file, Application, Camera, audio and collider components).
// Nothing is drawn or heard: a sound play only records that it plays.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) : this(x, y, 0) { }
        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }
        public static Vector3 right { get { return new Vector3(1, 0, 0); } }
        public static Vector3 up { get { return new Vector3(0, 1, 0); } }
        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
        public static float Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) { t = Mathf.Clamp01(t); return a + (b - a) * t; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static bool operator ==(Vector3 a, Vector3 b) { return (a - b).magnitude < 1e-5f; }
        public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
        public override bool Equals(object o) { return o is Vector3 v && this == v; }
        public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() << 2 ^ z.GetHashCode() >> 2; }
        public override string ToString() { return "(" + x.ToString("0.0") + ", " + y.ToString("0.0") + ", " + z.ToString("0.0") + ")"; }
    }

    /// <summary>A rotation kept as Euler angles: enough for the code's identity and turning.</summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles;
        public static Quaternion identity { get { return new Quaternion(); } }
        public static Quaternion Euler(Vector3 e) { return new Quaternion { eulerAngles = e }; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public Color(float r, float g, float b) : this(r, g, b, 1) { }
        public static Color white { get { return new Color(1, 1, 1); } }
        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
        public static Color grey { get { return gray; } }
        public static Color yellow { get { return new Color(1, 0.92f, 0.016f); } }
        public static bool operator ==(Color x, Color y) { return x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a; }
        public static bool operator !=(Color x, Color y) { return !(x == y); }
        public override bool Equals(object o) { return o is Color c && this == c; }
        public override int GetHashCode() { return r.GetHashCode() ^ g.GetHashCode() ^ b.GetHashCode() ^ a.GetHashCode(); }
    }

    public static class Mathf
    {
        public static float Clamp01(float v) { return v < 0 ? 0 : v > 1 ? 1 : v; }
        public static float Lerp(float a, float b, float t) { return a + (b - a) * Clamp01(t); }
        public static int Max(int a, int b) { return Math.Max(a, b); }
        public static int Min(int a, int b) { return Math.Min(a, b); }
    }

    public static class Time
    {
        private static float _timeScale = 1;
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float time { get; private set; }
        public static int frameCount { get; private set; }
        public static float timeScale { get { return _timeScale; } set { _timeScale = value; } }
        internal static void Advance(float step)
        {
            frameCount++;
            unscaledDeltaTime = step;
            deltaTime = step * _timeScale;
            time += deltaTime;
        }
        internal static void Reset() { _timeScale = 1; deltaTime = unscaledDeltaTime = time = 0; frameCount = 0; }
    }

    public static class Random
    {
        private static System.Random _rng = new System.Random();
        public static int seed { set { _rng = new System.Random(value); } }
        public static int Range(int min, int max) { return max <= min ? min : _rng.Next(min, max); }
    }

    public static class Input
    {
        public static Vector3 acceleration;
        /// <summary>Axis values the host sets; 0 when unset.</summary>
        public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
        public static float GetAxis(string axisName) { return Axes.TryGetValue(axisName, out float v) ? v : 0; }
    }

    public static class Debug
    {
        public static void Log(object message) { EngineHost.Output("" + message); }
        public static void LogError(object message) { EngineHost.Errors.Add("" + message); EngineHost.Output("Error: " + message); }
    }

    /// <summary>Saved key/value pairs, kept in a text file (one "key\ttype\tvalue" a line) so they survive a restart.</summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private static string _file;

        /// <summary>Chooses the file and reads what it holds (the host calls this at start).</summary>
        public static void UseFile(string path)
        {
            _file = path;
            values.Clear();
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0) values[Unescape(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
            }
        }
        public static void Save()
        {
            if (_file == null) return;
            File.WriteAllLines(_file, values.Select(kv => Escape(kv.Key) + "\t" + Escape(kv.Value)));
        }
        private static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\t", "\\t"); }
        private static string Unescape(string s)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length) { char n = s[++i]; sb.Append(n == 'n' ? '\n' : n == 't' ? '\t' : n); }
                else sb.Append(s[i]);
            }
            return sb.ToString();
        }
        private static void Set(string key, string value) { values[key] = value; Save(); }

        public static int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue; }
        public static void SetInt(string key, int value) { Set(key, value.ToString()); }
        public static string GetString(string key, string defaultValue) { return values.TryGetValue(key, out string v) ? v : defaultValue; }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
    }

    public class AsyncOperation
    {
        internal string levelName;
        public bool isDone { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
    }

    public static class Application
    {
        public static string loadedLevelName { get { return EngineHost.LoadedLevel; } }
        public static void LoadLevel(string name) { EngineHost.LoadLevel(name); }
        public static AsyncOperation LoadLevelAsync(string levelName) { return EngineHost.LoadLevelAsync(levelName); }
        public static void Quit() { EngineHost.QuitRequested = true; }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public enum CameraClearFlags { Depth }

    public sealed class Camera : Behaviour
    {
        public static Camera main
        {
            get { return Object.FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.tag == "MainCamera"); }
        }
        public float depth { get; set; }
        public float fieldOfView { get; set; } = 60;
        public CameraClearFlags clearFlags { get; set; }
    }

    /// <summary>Placeholder for sound art: a name and nothing else.</summary>
    public sealed class AudioClip : Object { }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public sealed class AudioListener : Behaviour { }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }
    public class BoxCollider : Collider { }

    public struct LayerMask
    {
        private static readonly List<string> layers = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "NGUI" };
        public static int NameToLayer(string layerName) { return layers.IndexOf(layerName); }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
}
