// Stand-in for the Unity engine (namespace UnityEngine), not the engine: only the members that the
// game's scripts call, so that they build and run outside Unity. The program that plays the engine's
// part builds the objects and sends the messages (Start, Update, OnCollisionEnter2D) itself.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);

        public override string ToString() => $"({x}, {y})";
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Vector4
    {
        public float x, y, z, w;

        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        public override string ToString() => $"({x}, {y}, {z}, {w})";
    }

    public class GameObject
    {
        static readonly List<GameObject> all = new List<GameObject>();
        readonly List<Component> components = new List<Component>();

        public string name;
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            all.Add(this);
        }

        public GameObject gameObject => this;

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // The newest active object of that name, where several have it.
        public static GameObject Find(string name) => all.FindLast(o => o.activeSelf && o.name == name);

        // Calls the method of that name, private or public, on each of the object's components.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components.ToArray())
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                object[] arguments = method?.GetParameters().Length == 1 ? new[] { value } : null;
                method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, arguments, null);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public string name => gameObject.name;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine) => Time.Resume(routine);
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 localEulerAngles;

        public Transform parent
        {
            get => parentTransform;
            set { parentTransform = value; value.children.Add(this); }
        }

        public Transform FindChild(string name) => children.Find(child => child.name == name);
    }

    // Unity's Color is four floats; here the colour is a Vector4.
    public class SpriteRenderer : Component
    {
        public Vector4 color;
    }

    public class Rigidbody2D : Component
    {
        public Vector2 totalForce;

        public void AddForce(Vector2 force) => totalForce = totalForce + force;
    }

    public class Collision2D
    {
        public readonly GameObject gameObject;
        public readonly Rigidbody2D rigidbody;

        public Collision2D(GameObject other)
        {
            gameObject = other;
            rigidbody = other.GetComponent<Rigidbody2D>();
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    // The clock. Advance moves it on and resumes each coroutine whose wait is over.
    public static class Time
    {
        static readonly List<(float at, IEnumerator routine)> waiting = new List<(float, IEnumerator)>();

        public static float time { get; private set; }

        public static void Advance(float seconds)
        {
            time += seconds;
            var due = waiting.FindAll(w => w.at <= time);
            waiting.RemoveAll(w => w.at <= time);
            foreach (var w in due)
                Resume(w.routine);
        }

        // Runs a coroutine to its next yield.
        internal static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
                waiting.Add((time + ((routine.Current as WaitForSeconds)?.seconds ?? 0f), routine));
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => ints[key] = value;

        public static void DeleteAll() => ints.Clear();
    }

    public class AudioClip
    {
        public string name;
    }

    public class AudioSource : Component
    {
        public readonly List<AudioClip> played = new List<AudioClip>();

        public void PlayOneShot(AudioClip clip) => played.Add(clip);
    }
}

// Customization.cs names this namespace and uses nothing of it.
namespace UnityEngine.UI
{
}
