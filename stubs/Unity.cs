// Plain stand-ins for Unity, EasyTouch and DOTween, which can't be had here: only the members called.
// Resources.Load builds a new object each time, so Instantiate places that one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        /// <summary>
        /// This stub adds the original object itself to the parent and returns it, unlike Unity,
        /// which creates and returns a clone.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object { parent.children.Add((original as GameObject).transform); return original; }
    }
    public struct Vector2 { public float x, y; public Vector2(float x, float y) { this.x = x; this.y = y; } }
    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        /// <summary>
        /// This stub includes components on inactive descendants, unlike Unity's parameterless
        /// overload, which skips inactive objects.
        /// </summary>
        public T[] GetComponentsInChildren<T>() => gameObject.components.OfType<T>().Concat(transform.children.SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();
    }
    public class MonoBehaviour : Component { }
    public class Transform : Component
    {
        public List<Transform> children = new();
        public Vector2 localPosition;
        /// <summary>
        /// Matches only the exact name of a direct child, unlike Unity, which also accepts
        /// slash-separated paths.
        /// </summary>
        public Transform Find(string name) => children.FirstOrDefault(c => c.gameObject.name == name);
    }
    public class GameObject : Object
    {
        internal List<Component> components;
        public bool activeSelf { get; private set; } = true;
        public GameObject(string name, params Type[] types)
        {
            this.name = name;
            components = types.Prepend(typeof(Transform)).Select(t => (Component)Activator.CreateInstance(t)).ToList();
            components.ForEach(c => c.gameObject = this);
            SendMessage("Awake");
            SendMessage("OnEnable");
        }
        public Transform transform => (Transform)components[0];
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public void SetActive(bool value) { if (value != activeSelf) { activeSelf = value; SendMessage(value ? "OnEnable" : "OnDisable"); } }
        // The scene sends Start and Update with it.
        public void SendMessage(string methodName) => components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null));
    }
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            GameObject[] objects = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt")).Select(l => l.Split(' '))
                .Select(w => new GameObject(w[0], w.Skip(1).Select(n => typeof(Resources).Assembly.GetTypes().First(t => t.Name == n)).ToArray())).ToArray();
            objects[0].transform.children.AddRange(objects.Skip(1).Select(o => o.transform));
            return objects[0] as T;
        }
    }
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new();
        public static int GetInt(string key) => values.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => values[key] = value;
    }
    public static class Input { public static Vector2 mousePosition; }
    public class Texture : Object { }
    public class Texture2D : Texture { }
    // The renderer is not rebuilt: a capture is a blank texture.
    public static class ScreenCapture { public static Texture2D CaptureScreenshotAsTexture() => new Texture2D(); }
}
namespace UnityEngine.UI
{
    public class RawImage : MonoBehaviour { public Texture texture; }
    public class Text : MonoBehaviour { public string text; }
    public class Button : MonoBehaviour { public bool interactable = true; }
}
namespace HedgehogTeam.EasyTouch
{
    public class Gesture { public UnityEngine.GameObject pickedObject; }
    public static class EasyTouch { public static Action<Gesture> On_TouchStart, On_TouchDown, On_TouchUp; }
}
namespace DG.Tweening { }
