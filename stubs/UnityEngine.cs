// Stand-in for the Unity engine, which does not run here.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : System.Attribute;

    public record struct Vector2(float x, float y);

    /// <summary>
    /// This stub has no z, unlike Unity's Vector3.
    /// </summary>
    public record struct Vector3(float x, float y);

    public record GameObject(string name);

    public record Collision2D(GameObject gameObject);

    public class Transform
    {
        public Vector3 position;
    }

    public class Rigidbody2D
    {
        public Vector2 velocity;
    }

    public static class Random
    {
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }

    public enum KeyCode { W, S, UpArrow, DownArrow }

    public static class Input
    {
        static List<KeyCode> held = new();
        static List<KeyCode> released = new();

        public static void Hold(List<KeyCode> keys)
        {
            released = held.FindAll(key => !keys.Contains(key));
            held = keys;
        }

        public static bool GetKey(KeyCode key) => held.Contains(key);

        public static bool GetKeyUp(KeyCode key) => released.Contains(key);
    }

    public class MonoBehaviour
    {
        static float time;
        static List<(float time, MonoBehaviour script, string method)> invoked = new();

        public Transform transform = new();
        Rigidbody2D body = new();

        /// <summary>
        /// Returns this script's one Rigidbody2D, or null for any other type, unlike Unity, which
        /// searches the GameObject's components.
        /// </summary>
        public T GetComponent<T>() where T : class => body as T;

        public void SendMessage(string method, params object[] values) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, values);

        public void Invoke(string method, float seconds) => invoked.Add((time + seconds, this, method));

        public static void Tick(float seconds)
        {
            time += seconds;
            foreach (var call in invoked.FindAll(call => call.time <= time))
            {
                invoked.Remove(call);
                call.script.SendMessage(call.method);
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loaded;

        /// <summary>
        /// Only records the name, unlike Unity, which loads the scene.
        /// </summary>
        public static void LoadScene(string name) => loaded = name;
    }
}
