// Stand-in for the game engine's core module (UnityEngine): objects, components, transforms,
// maths, time, random numbers, saved prefs, input, sound and logging. Only the members that
// src/ calls, plus a few host-side members (marked "host") for the start program and the tests.
// No rendering, no audio, no network.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>Clones a prefab object with its children and scripts, active, at that place.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // The cast accepts only a GameObject, so passing a component throws
            // InvalidCastException here. Unity instead clones the component's whole object and
            // returns the copied component.
            return Engine.Instantiate((GameObject)original, position, rotation);
        }

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            Engine.destroyQueue.Add(obj);
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        internal bool active = true;
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.roots.Add(this);
        }

        public bool activeSelf => active;

        public bool activeInHierarchy =>
            !destroyed && active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            if (!was && activeInHierarchy) Engine.Activate(this);
        }

        public T GetComponent<T>() where T : class
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T GetComponentInChildren<T>() where T : class
        {
            // Inactive children are searched too, unlike Unity, whose GetComponentInChildren() by
            // default skips objects that are not active in the hierarchy.
            return GetComponent<T>() ?? transform.children.Select(c => c.gameObject.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);
        }

        /// <summary>host: adds a component (src/ never does).</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
                Engine.Send(behaviour, methodName, value);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // Any tag string is accepted, and no match gives null. Unity throws for a tag that is
            // not defined in the project's tag list.
            return Engine.AllObjects().FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>() where T : class => gameObject.GetComponentInChildren<T>();

        /// <summary>Called when its object becomes active in the hierarchy.</summary>
        internal virtual void Activated() { }

        internal Component Copy() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext()) Engine.coroutines.Add((this, routine));
        }
    }

    public class ScriptableObject : Object { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    public sealed class WaitForEndOfFrame { }

    public sealed class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion rotation = Quaternion.identity;

        public Transform parent { get; private set; }

        /// <summary>World position: a child follows its parent's position and scale.</summary>
        public Vector3 position
        {
            get
            {
                // Rotation is ignored here, and only the parent's position and scale place a
                // child. In Unity the parent's rotation also turns the child's offset.
                if (parent == null) return localPosition;
                Vector3 p = parent.position, s = parent.lossyScale;
                return new Vector3(p.x + localPosition.x * s.x, p.y + localPosition.y * s.y, p.z + localPosition.z * s.z);
            }
            set
            {
                if (parent == null) { localPosition = value; return; }
                Vector3 p = parent.position, s = parent.lossyScale;
                localPosition = new Vector3((value.x - p.x) / s.x, (value.y - p.y) / s.y, (value.z - p.z) / s.z);
            }
        }

        internal Vector3 lossyScale
        {
            get
            {
                if (parent == null) return localScale;
                Vector3 s = parent.lossyScale;
                return new Vector3(s.x * localScale.x, s.y * localScale.y, s.z * localScale.z);
            }
        }

        /// <summary>host: puts this object under another one; its local values stay.</summary>
        public void SetParent(Transform newParent)
        {
            // Unity's SetParent(parent) keeps the world position by default. This one keeps
            // localPosition, so a reparented object moves in world space with its new parent.
            if (parent != null) parent.children.Remove(this); else Engine.roots.Remove(gameObject);
            parent = newParent;
            if (parent != null) parent.children.Add(this); else Engine.roots.Add(gameObject);
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);

        public static float Distance(Vector2 a, Vector2 b)
        {
            return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
        }

        public static Vector2 MoveTowards(Vector2 current, Vector2 target, float maxDistanceDelta)
        {
            float distance = Distance(current, target);
            if (distance <= maxDistanceDelta || distance == 0) return target;
            float k = maxDistanceDelta / distance;
            return new Vector2(current.x + (target.x - current.x) * k, current.y + (target.y - current.y) * k);
        }

        public override string ToString() => $"({Num(x)}, {Num(y)})";

        internal static string Num(float f) => f.ToString("0.##", CultureInfo.InvariantCulture);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float k) => new Vector3(a.x * k, a.y * k, a.z * k);

        public override string ToString() => $"({Vector2.Num(x)}, {Vector2.Num(y)}, {Vector2.Num(z)})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public static Quaternion identity => new Quaternion { w = 1 };
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color white => new Color(1f, 1f, 1f, 1f);
    }

    public static class Time
    {
        /// <summary>A fixed frame time.</summary>
        public static float deltaTime => 1f / 60f;
        public static float time { get; internal set; }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        /// <summary>host: fixes the sequence.</summary>
        public static void InitState(int seed) { generator = new System.Random(seed); }

        /// <summary>A float from min to max, both included.</summary>
        public static float Range(float min, float max)
        {
            return min + (float)generator.NextDouble() * (max - min);
        }
    }

    public static class Mathf
    {
        public static int RoundToInt(float f) => (int)Math.Round(f);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    /// <summary>Ints by key, written through to the file the start program names.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();
        static string file;

        /// <summary>host: reads the prefs kept in this file, and keeps them there from now on.</summary>
        public static void UseFile(string path)
        {
            file = path;
            values.Clear();
            if (!File.Exists(path)) return;
            foreach (var line in File.ReadAllLines(path))
            {
                int eq = line.LastIndexOf('=');
                if (eq > 0) values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1), CultureInfo.InvariantCulture);
            }
        }

        public static bool HasKey(string key) => values.ContainsKey(key);

        public static int GetInt(string key) => values.TryGetValue(key, out int v) ? v : 0;

        public static void SetInt(string key, int value)
        {
            values[key] = value;
            // The whole set is rewritten to the file on every SetInt. Unity by default writes
            // PlayerPrefs to disk only on quit or on PlayerPrefs.Save.
            if (file != null) File.WriteAllLines(file, values.Select(kv => kv.Key + "=" + kv.Value));
        }
    }

    public enum KeyCode { C, F, G, LeftArrow, RightArrow }

    /// <summary>Keys and on-screen buttons by name: down and up for one frame, and held.</summary>
    public static class Input
    {
        internal static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
        static readonly HashSet<string> tapped = new HashSet<string>();
        static bool mouseDown;

        public static Vector3 mousePosition { get; private set; }

        public static bool GetKeyDown(KeyCode key) => down.Contains(key.ToString());
        public static bool GetKeyUp(KeyCode key) => up.Contains(key.ToString());
        /// <summary>
        /// Only button 0 can be down, so the right and middle buttons always give false here, while
        /// Unity reports them as buttons 1 and 2.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;

        /// <summary>host: the key is pressed and held from the next frame.</summary>
        public static void Hold(string key) { if (held.Add(key)) down.Add(key); }

        /// <summary>host: the key is let go at the next frame.</summary>
        public static void Release(string key) { if (held.Remove(key)) up.Add(key); }

        /// <summary>host: the key goes down, is held and comes up in the next frame.</summary>
        public static void Press(string key)
        {
            down.Add(key);
            up.Add(key);
            held.Add(key);
            tapped.Add(key);
        }

        /// <summary>host: a left click at this screen point in the next frame.</summary>
        public static void Click(float x, float y) { mousePosition = new Vector3(x, y, 0); mouseDown = true; }

        internal static void EndFrame()
        {
            held.ExceptWith(tapped);
            tapped.Clear();
            down.Clear();
            up.Clear();
            mouseDown = false;
        }

        internal static void Reset() { EndFrame(); held.Clear(); }
    }

    public sealed class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    /// <summary>A box around its object's position.</summary>
    public class Collider2D : Behaviour
    {
        /// <summary>host: the box's size.</summary>
        public Vector2 size = new Vector2(1, 1);
        public bool isTrigger;

        internal bool Overlaps(Collider2D other)
        {
            Vector3 a = transform.position, b = other.transform.position;
            Vector3 sa = transform.lossyScale, sb = other.transform.lossyScale;
            return Math.Abs(a.x - b.x) * 2 < size.x * Math.Abs(sa.x) + other.size.x * Math.Abs(sb.x)
                && Math.Abs(a.y - b.y) * 2 < size.y * Math.Abs(sa.y) + other.size.y * Math.Abs(sb.y);
        }
    }

    public sealed class SpriteRenderer : Component
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public sealed class ParticleSystem : Component
    {
        /// <summary>host: seconds it plays after its object appears.</summary>
        public float duration = 0.5f;
        float appeared;

        public bool isPlaying => Time.time - appeared < duration;

        internal override void Activated() { appeared = Time.time; }
    }

    public sealed class AudioSource : Component
    {
        public void Play() => Console.WriteLine("sound " + name);
    }

    public sealed class AsyncOperation
    {
        public float progress { get; internal set; }
        internal int sceneBuildIndex;
    }
}
