// Stand-in for the Unity player loop: the scene's objects, messages found by name (Awake, OnEnable, Start, Update,
// LateUpdate, OnDisable, OnDestroy), Invoke, coroutines, deferred Destroy and level loading, on a fixed frame step.
// The host program (Player) sets SceneBuilder and drives the frames with Tick / RunFor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        /// <summary>
        /// Game time moves on by a fixed 0.05 seconds each frame, unlike Unity, where a frame's
        /// length follows real time.
        /// </summary>
        public const float FrameStep = 0.05f;
        /// <summary>Builds the root objects of a scene by name; set by the host.</summary>
        public static Action<string> SceneBuilder;
        /// <summary>Where log lines and errors go.</summary>
        public static Action<string> Output = Console.WriteLine;
        public static readonly List<string> Errors = new List<string>();
        public static bool QuitRequested;
        public static string LoadedLevel = "";

        internal static readonly List<GameObject> roots = new List<GameObject>();
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        private static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
        private static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();
        private static string pendingLevel;
        private static AsyncOperation pendingAsync;

        private class InvokeEntry { public MonoBehaviour owner; public string method; public float due; public float repeat; }

        /// <summary>Clears the whole scene, time and queues (a fresh start of the program).</summary>
        public static void Reset()
        {
            foreach (GameObject go in roots.ToArray()) DestroyNow(go);
            roots.Clear(); behaviours.Clear(); coroutines.Clear(); invokes.Clear(); destroyQueue.Clear(); Errors.Clear();
            pendingLevel = null; pendingAsync = null; QuitRequested = false; LoadedLevel = "";
            Time.Reset();
        }

        public static IEnumerable<GameObject> AllSceneObjects()
        {
            var list = new List<GameObject>();
            foreach (GameObject root in roots.ToArray()) Walk(root.transform, list);
            return list;
        }
        private static void Walk(Transform t, List<GameObject> list)
        {
            list.Add(t.gameObject);
            foreach (Transform c in t.children.ToArray()) Walk(c, list);
        }

        // ---- frames ----
        public static void RunFor(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / FrameStep));
            for (int i = 0; i < frames && !QuitRequested; i++) Tick();
        }

        /// <summary>
        /// Each frame sends Start, Update and LateUpdate but no FixedUpdate, unlike Unity, which
        /// also runs the physics step and sends FixedUpdate.
        /// </summary>
        public static void Tick()
        {
            Time.Advance(FrameStep);
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (Running(mb) && !mb.started) { mb.started = true; Call(mb, "Start", null, false); }
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (Running(mb) && mb.started) Call(mb, "Update", null, false);
            ProcessInvokes();
            ProcessCoroutines();
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (Running(mb) && mb.started) Call(mb, "LateUpdate", null, false);
            foreach (var entry in destroyQueue.ToArray())
                if (entry.Value <= Time.time) { destroyQueue.Remove(entry); DestroyNow(entry.Key); }
            if (pendingAsync != null && pendingAsync.allowSceneActivation && pendingLevel == null) pendingLevel = pendingAsync.levelName;
            if (pendingLevel != null) DoLoadLevel();
        }

        private static bool Running(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
        }

        // ---- levels ----
        internal static void LoadLevel(string name) { pendingLevel = name; }
        internal static AsyncOperation LoadLevelAsync(string name)
        {
            pendingAsync = new AsyncOperation { levelName = name };
            return pendingAsync;
        }
        private static void DoLoadLevel()
        {
            string name = pendingLevel;
            AsyncOperation op = pendingAsync != null && pendingAsync.levelName == name ? pendingAsync : null;
            pendingLevel = null;
            if (op != null) pendingAsync = null;
            foreach (GameObject go in roots.ToArray()) DestroyNow(go);
            destroyQueue.RemoveAll(e => e.Key.destroyed);
            LoadedLevel = name;
            if (SceneBuilder != null) SceneBuilder(name);
            if (op != null) op.isDone = true;
        }

        // ---- messages ----
        internal static MethodInfo FindMethod(Type type, string name, object arg)
        {
            string key = type.FullName + "." + name + (arg == null ? "" : ":" + arg.GetType().FullName);
            if (methodCache.TryGetValue(key, out MethodInfo found)) return found;
            MethodInfo best = null;
            for (Type t = type; t != null && best == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.ContainsGenericParameters) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 1 && (arg == null || ps[0].ParameterType.IsInstanceOfType(arg))) { best = m; break; }
                    if (ps.Length == 0 && best == null) best = m;
                }
            }
            methodCache[key] = best;
            return best;
        }

        /// <summary>Calls a message by name; an exception is printed and the run goes on, as in Unity.</summary>
        internal static bool Call(Object target, string name, object arg, bool anyArity)
        {
            MethodInfo m = FindMethod(target.GetType(), name, arg);
            if (m == null) return false;
            ParameterInfo[] ps = m.GetParameters();
            object[] args = ps.Length == 0 ? null : new[] { arg ?? (ps[0].HasDefaultValue ? ps[0].DefaultValue : null) };
            Run(() => m.Invoke(target, args));
            return true;
        }

        public static void Run(Action action)
        {
            try { action(); }
            catch (Exception e)
            {
                Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                string text = inner.GetType().Name + ": " + inner.Message + "\n" + inner.StackTrace;
                Errors.Add(text);
                Output(text);
            }
        }

        internal static void Wake(Component c)
        {
            if (!(c is MonoBehaviour mb) || mb.awoken) return;
            mb.awoken = true;
            behaviours.Add(mb);
            Call(mb, "Awake", null, false);
            if (mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Call(mb, "OnEnable", null, false);
        }

        internal static void Activate(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (!go.activeInHierarchy) return;
                if (c is MonoBehaviour mb)
                {
                    if (!mb.awoken) Wake(mb);
                    else if (mb.enabled) Call(mb, "OnEnable", null, false);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) Activate(child.gameObject);
        }

        internal static void Deactivate(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour mb && mb.awoken)
                {
                    if (mb.enabled) Call(mb, "OnDisable", null, false);
                    coroutines.RemoveAll(co => co.owner == mb);
                }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) Deactivate(child.gameObject);
        }

        // ---- destruction ----
        internal static void QueueDestroy(Object obj)
        {
            destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                if (go.Live && go.activeInHierarchy) Deactivate(go);
                DestroyTree(go);
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
                roots.Remove(go);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb && mb.awoken)
                {
                    if (mb.enabled && c.gameObject.activeInHierarchy) Call(mb, "OnDisable", null, false);
                    Forget(mb);
                    Call(mb, "OnDestroy", null, false);
                }
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        private static void DestroyTree(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour mb && mb.awoken) { Forget(mb); Call(mb, "OnDestroy", null, false); }
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
            foreach (Transform child in go.transform.children.ToArray()) DestroyTree(child.gameObject);
        }

        private static void Forget(MonoBehaviour mb)
        {
            behaviours.Remove(mb);
            coroutines.RemoveAll(co => co.owner == mb);
            invokes.RemoveAll(i => i.owner == mb);
        }

        // ---- Invoke ----
        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            invokes.Add(new InvokeEntry { owner = owner, method = method, due = Time.time + time, repeat = repeat });
        }
        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            invokes.RemoveAll(i => i.owner == owner && i.method == method);
        }
        private static void ProcessInvokes()
        {
            foreach (InvokeEntry entry in invokes.ToArray())
            {
                if (entry.due > Time.time + 1e-4f || !invokes.Contains(entry)) continue;
                if (entry.owner.destroyed) { invokes.Remove(entry); continue; }
                if (entry.repeat > 0) entry.due += entry.repeat; else invokes.Remove(entry);
                if (!Call(entry.owner, entry.method, null, false))
                    Debug.LogError("Trying to Invoke method: " + entry.owner.GetType().Name + "." + entry.method + " couldn't be called.");
            }
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner, root = routine };
            co.stack.Push(routine);
            Advance(co);
            if (!co.done) coroutines.Add(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (Coroutine co in coroutines.Where(c => c.owner == owner && which(c)).ToArray()) { co.done = true; coroutines.Remove(co); }
        }

        private class FrameWait { public int frame; }
        private class TimeWait { public float until; }

        private static void Advance(Coroutine co)
        {
            while (co.stack.Count > 0)
            {
                IEnumerator top = co.stack.Peek();
                bool moved = false;
                Run(() => moved = top.MoveNext());
                if (co.done) return;
                if (!moved) { co.stack.Pop(); continue; }
                object cur = top.Current;
                if (cur is IEnumerator nested) { co.stack.Push(nested); continue; }
                if (cur is WaitForSeconds w) co.waitFor = new TimeWait { until = Time.time + w.seconds };
                else if (cur is Coroutine || cur is AsyncOperation) co.waitFor = cur;
                else co.waitFor = new FrameWait { frame = Time.frameCount };
                return;
            }
            co.done = true;
        }

        private static void ProcessCoroutines()
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; coroutines.Remove(co); continue; }
                bool ready = co.waitFor is FrameWait f ? Time.frameCount > f.frame
                    : co.waitFor is TimeWait tw ? Time.time + 1e-4f >= tw.until
                    : co.waitFor is Coroutine other ? other == null || other.done
                    : co.waitFor is AsyncOperation op ? op.isDone : true;
                if (!ready) continue;
                Advance(co);
                if (co.done) coroutines.Remove(co);
            }
        }
    }
}
