// Stand-in for the Unity engine (namespace UnityEngine), which no registry serves: the scene and its
// objects, components and messages, the frame loop, and the host's side of it (class Engine).
// Not Unity's code: a plain engine written from what the scripts in src/ call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        static bool Dead(Object o) => ReferenceEquals(o, null) || o.destroyed;
        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b) =>
            ReferenceEquals(a, null) ? Dead(b) : ReferenceEquals(b, null) ? Dead(a) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => ReferenceEquals(this, other);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Only a GameObject can be copied in this stub, since `original as GameObject` is null for
        /// a component. Unity also accepts a component, copying its whole object and returning the
        /// copy's matching component.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object => (T)(Object)Engine.Copy(original as GameObject);
        public static void Destroy(Object obj, float t = 0) => Engine.destroys.Add((obj, Engine.time + t));
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new();
        internal bool prefab;
        public string tag = "Untagged";
        public bool activeSelf { get; internal set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.all.Add(this);
        }

        internal void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        // In the scene: alive and not part of a prefab asset.
        internal bool InScene => !destroyed && !transform.root.gameObject.prefab;
        public bool activeInHierarchy => !destroyed && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T();
            Attach(c);
            if (InScene && activeInHierarchy) Engine.Enable(c);
            return c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T GetComponentInChildren<T>()
        {
            var c = GetComponent<T>();
            if (c != null) return c;
            foreach (var child in transform.children)
                if (child.gameObject.activeInHierarchy && (c = child.gameObject.GetComponentInChildren<T>()) != null) return c;
            return default;
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            var was = activeInHierarchy;
            activeSelf = value;
            if (InScene && was != activeInHierarchy) Engine.Activate(this, value);
        }

        /// <summary>
        /// Only the plain name is compared here; Unity's Find also takes a slash-separated path
        /// through the hierarchy.
        /// </summary>
        public static GameObject Find(string name) => Engine.all.FirstOrDefault(g => g.name == name && g.InScene && g.activeInHierarchy);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        internal bool awoken;
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, 0);
        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            Engine.timers.Add(new Engine.Timer { owner = this, method = methodName, due = Engine.time + time, rate = repeatRate });
        public void StartCoroutine(IEnumerator routine) => Engine.Run(new Engine.Routine { owner = this, it = routine });
        public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Engine.Method(GetType(), methodName).Invoke(this, null));
    }

    // Positions are world positions; a child keeps its offset from its parent. Rotation is the object's own.
    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new();
        internal Vector3 offset;
        public Vector3 localScale = Vector3.one;
        public Quaternion rotation = Quaternion.identity;

        /// <summary>
        /// Unlike in Unity, a parent's rotation and scale neither turn nor move a child: a child's
        /// world position is always its parent's plus an unrotated, unscaled offset.
        /// </summary>
        public Vector3 position
        {
            get => parentTransform == null ? offset : parentTransform.position + offset;
            set => offset = parentTransform == null ? value : value - parentTransform.position;
        }

        public Transform parent
        {
            get => parentTransform;
            set
            {
                var keep = position;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = keep;
            }
        }

        public Transform root => parentTransform == null ? this : parentTransform.root;
        public Vector3 up => rotation * Vector3.up;
        public void Rotate(Vector3 eulers) => rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
        public void Rotate(float xAngle, float yAngle, float zAngle) => Rotate(new Vector3(xAngle, yAngle, zAngle));
        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;

        // Points forward (z) at the target, keeping world up.
        public void LookAt(Vector3 worldPosition)
        {
            var d = worldPosition - position;
            rotation = Quaternion.Euler(-Mathf.Atan2(d.y, Mathf.Sqrt(d.x * d.x + d.z * d.z)) * Mathf.Rad2Deg, Mathf.Atan2(d.x, d.z) * Mathf.Rad2Deg, 0);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is ignored, so AddComponent adds nothing more; Unity adds the required
        /// component along with the script.
        /// </summary>
        public RequireComponent(Type requiredComponent) { }
    }

    // The host's side: what Unity's player does for a scene. The example program drives it.
    public static class Engine
    {
        internal class Timer { public MonoBehaviour owner; public string method; public float due, rate; }
        internal class Routine { public MonoBehaviour owner; public IEnumerator it; public float due; public int frame; }

        internal static readonly List<GameObject> all = new();
        internal static readonly List<Timer> timers = new();
        internal static readonly List<Routine> routines = new();
        internal static readonly List<(Object obj, float due)> destroys = new();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new();
        internal static float time;
        static int frame;
        static readonly bool[] pressed = new bool[3], released = new bool[3];
        internal static readonly bool[] down = new bool[3], up = new bool[3];

        /// <summary>The scene builder for each build index, for Application.LoadLevel.</summary>
        public static readonly Dictionary<int, Action> Scenes = new();
        /// <summary>Set by Application.Quit.</summary>
        public static bool Quit;
        /// <summary>Every object of the loaded scene, active or not.</summary>
        public static List<GameObject> Objects => all.Where(g => g.InScene).ToList();

        /// <summary>Takes an object out of the scene as a prefab asset: no messages, no Find, no physics.</summary>
        public static GameObject Prefab(GameObject go)
        {
            go.prefab = true;
            return go;
        }

        public static void Press(int button) => pressed[button] = true;
        public static void Release(int button) => released[button] = true;

        /// <summary>Runs one frame of the given length.</summary>
        public static void Step(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            time += Time.deltaTime;
            frame++;
            for (var b = 0; b < 3; b++)
            {
                down[b] = pressed[b]; up[b] = released[b];
                pressed[b] = released[b] = false;
            }
            // Only Start and Update are sent from the frame loop here; Unity also sends
            // LateUpdate.
            var behaviours = all.Where(g => g.InScene).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
            foreach (var b in behaviours)
                if (!b.started && Running(b)) { b.started = true; Send(b, "Start"); }
            foreach (var b in behaviours)
                if (b.started && Running(b)) Send(b, "Update");
            foreach (var t in timers.ToList())
            {
                if (t.owner.destroyed || !t.owner.gameObject.InScene) timers.Remove(t);
                else if (time >= t.due)
                {
                    if (t.rate > 0) t.due += t.rate; else timers.Remove(t);
                    Send(t.owner, t.method);
                }
            }
            foreach (var r in routines.ToList())
            {
                if (r.owner.destroyed || !r.owner.gameObject.activeInHierarchy || !r.owner.gameObject.InScene) routines.Remove(r);
                else if (frame >= r.frame && time >= r.due) Advance(r);
            }
            // Physics is stepped once a frame, after Update, timers and coroutines; in Unity the
            // physics step comes before Update.
            Physics2D.Step(Time.deltaTime);
            var due = destroys.Where(d => d.due <= time).ToList();
            destroys.RemoveAll(d => d.due <= time);
            foreach (var d in due) Kill(d.obj);
        }

        static bool Running(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.InScene && b.gameObject.activeInHierarchy;

        internal static void Load(int index)
        {
            foreach (var g in all.ToList()) Kill(g);
            all.Clear(); timers.Clear(); routines.Clear(); destroys.Clear(); Physics2D.touching.Clear();
            Console.WriteLine($"[level] {index}");
            Scenes[index]();
        }

        internal static MethodInfo Method(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out var m))
                methods[(type, name)] = m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return m;
        }

        // Calls a script's message by name, as Unity does; an exception is printed and play goes on.
        internal static void Send(Component c, string message, object arg = null)
        {
            var m = Method(c.GetType(), message);
            if (m == null || c.destroyed) return;
            try { m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { arg }); }
            catch (TargetInvocationException e) { Console.Error.WriteLine(e.InnerException); }
        }

        internal static void Enable(Component c)
        {
            if (!c.awoken) { c.awoken = true; Send(c, "Awake"); }
            if (c is not Behaviour b || b.enabled) Send(c, "OnEnable");
        }

        internal static void Activate(GameObject g, bool on)
        {
            foreach (var c in g.components.ToList())
                if (on) Enable(c); else Send(c, "OnDisable");
            foreach (var child in g.transform.children.ToList())
                if (child.gameObject.activeSelf) Activate(child.gameObject, on);
        }

        internal static void Run(Routine r)
        {
            routines.Add(r);
            Advance(r);
        }

        static void Advance(Routine r)
        {
            bool more;
            try { more = r.it.MoveNext(); }
            catch (Exception e) { Console.Error.WriteLine(e); more = false; }
            if (!more) { routines.Remove(r); return; }
            r.frame = frame + 1;
            r.due = r.it.Current is WaitForSeconds w ? time + w.seconds : 0;
        }

        static void Kill(Object o)
        {
            if (o == null) return;
            o.destroyed = true;
            if (o is GameObject g)
            {
                foreach (var c in g.components)
                {
                    if (c.awoken) Send(c, "OnDestroy");
                    c.destroyed = true;
                }
                foreach (var child in g.transform.children.ToList()) Kill(child.gameObject);
                g.transform.parent?.children.Remove(g.transform);
                all.Remove(g);
            }
            else if (o is Component c) c.gameObject.components.Remove(c);
        }

        // Instantiate: the whole hierarchy with its components' fields; references inside it point at the copy.
        internal static GameObject Copy(GameObject original)
        {
            var map = new Dictionary<Object, Object>();
            var copy = Clone(original, null, map);
            foreach (var (from, to) in map)
                if (to is Component c && c is not Transform) CopyFields((Component)from, c, map);
            if (copy.activeInHierarchy) Activate(copy, true);
            return copy;
        }

        static GameObject Clone(GameObject g, Transform parent, Dictionary<Object, Object> map)
        {
            var n = new GameObject(g.name) { tag = g.tag, activeSelf = g.activeSelf };
            n.transform.parent = parent;
            n.transform.position = g.transform.position;
            n.transform.rotation = g.transform.rotation;
            n.transform.localScale = g.transform.localScale;
            map[g] = n;
            map[g.transform] = n.transform;
            foreach (var c in g.components.Where(c => c is not Transform))
            {
                var k = (Component)Activator.CreateInstance(c.GetType());
                n.Attach(k);
                map[c] = k;
            }
            foreach (var child in g.transform.children) Clone(child.gameObject, n.transform, map);
            return n;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            // Every field, private ones included, is copied from the original. Unity's Instantiate
            // copies only serialized fields, so non-serialized private state starts at its default
            // there.
            for (var t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    f.SetValue(to, Remap(f.GetValue(from), map));
            if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o && map.TryGetValue(o, out var mapped)) return mapped;
            if (value is not Array a) return value;
            var copy = (Array)a.Clone();
            for (var i = 0; i < a.Length; i++) copy.SetValue(Remap(a.GetValue(i), map), i);
            return copy;
        }
    }

    public static class Application
    {
        public static int loadedLevel { get; private set; }

        // Unloads every scene object and has the host's builder make level `index`.
        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            Engine.Load(index);
        }

        public static void Quit()
        {
            Console.WriteLine("[quit]");
            Engine.Quit = true;
        }

        public static void OpenURL(string url) => Console.WriteLine($"[open] {url}");
    }

    public static class Input
    {
        public static bool GetMouseButtonDown(int button) => Engine.down[button];
        public static bool GetMouseButtonUp(int button) => Engine.up[button];
    }

    public static class Time
    {
        public static float deltaTime;
        public static float timeScale = 1;
        public static float time => Engine.time;
    }

    // Kept in a plain text file (PLAYERPREFS, else playerprefs.txt), one key=value a line.
    public static class PlayerPrefs
    {
        static Dictionary<string, int> prefs;
        static string Path => Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt";
        static Dictionary<string, int> Prefs => prefs ??= File.Exists(Path)
            ? File.ReadAllLines(Path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Prefs.TryGetValue(key, out var v) ? v : 0;

        public static void SetInt(string key, int value)
        {
            // Each change is written to the file at once; Unity keeps changes in memory until
            // PlayerPrefs.Save or a normal quit.
            if (Prefs.TryGetValue(key, out var v) && v == value) return;
            prefs[key] = value;
            Save();
        }

        public static void DeleteAll()
        {
            Prefs.Clear();
            Save();
        }

        static void Save() => File.WriteAllLines(Path, prefs.Select(p => $"{p.Key}={p.Value}"));
    }

    public static class Random
    {
        static System.Random random = new();
        public static void InitState(int seed) => random = new System.Random(seed);
        public static int Range(int min, int max) => min < max ? random.Next(min, max) : min;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
        public static void DrawLine(Vector3 start, Vector3 end) { }
    }
}
