// A plain stand-in for the Unity engine; a MonoBehaviour is its own GameObject.
using static System.Reflection.BindingFlags;
namespace UnityEngine;
public enum SendMessageOptions { DontRequireReceiver }
public struct Vector3 { }
public struct Quaternion { public static Quaternion identity; }
public class Transform { public Vector3 position; }
public class AudioClip { }
public class AudioSource { public AudioClip clip; public void Play () { } }
public class Renderer { public bool enabled = true; }
public class Collider { public bool isTrigger; }
public class Collision { public GameObject gameObject; }
public class MonoBehaviour : GameObject { }
public static class Random {
    public static float Range (float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
    public static int Range (int min, int max) => System.Random.Shared.Next(min, max);
}
public class GameObject {
    public static List<GameObject> scene = [];
    static PriorityQueue<Action, float> calls = new();
    static float time;
    public string tag;
    public Transform transform = new();
    public AudioSource audio = new();
    object[] components = [new Renderer(), new Collider()];
    public GameObject gameObject => this;
    public GameObject () { scene.Add(this); }
    public T GetComponent<T> () => (T)Array.Find(components, c => c is T);
    public void SendMessage (string name, object value = null, SendMessageOptions options = 0) => GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(this, value == null ? null : [value]);
    public void Invoke (string name, float seconds) => calls.Enqueue(() => SendMessage(name), time + seconds);
    /// <summary>
    /// The object leaves the scene at once, while Unity destroys it only after the current update.
    /// </summary>
    public static void Destroy (GameObject obj) => scene.Remove(obj);
    /// <summary>
    /// The original is ignored and a new empty object gets only the position, unlike Unity, which
    /// clones the original with its components.
    /// </summary>
    public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) => new() { transform = new() { position = position } };
    public static void Run (float seconds) { time += seconds; while (calls.TryPeek(out _, out var due) && due <= time) calls.Dequeue()(); }
}
