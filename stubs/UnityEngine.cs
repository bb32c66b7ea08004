// Stand-in of the Unity engine (UnityEngine): only the types and members that src/ calls, each
// doing its work in memory. The engine's part (frames, keys, build, display) is in Host.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        public static void DestroyImmediate(Object obj)
        {
            // Only components are removed here; a GameObject passed in stays in the scene, unlike
            // Unity, which destroys it.
            if (obj is Component component) { component.gameObject.components.Remove(component); }
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Host.objects.Add(this);
        }

        public Transform transform { get { return GetComponent<Transform>(); } }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value) { components.OfType<MonoBehaviour>().ToList().ForEach(Host.Awake); }
        }

        public T AddComponent<T>() where T : Component
        {
            T component = (T)Activator.CreateInstance(typeof(T));
            component.gameObject = this;
            components.Add(component);
            if (activeSelf && component is MonoBehaviour behaviour) { Host.Awake(behaviour); }
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public bool TryGetComponent<T>(out T component)
        {
            component = GetComponent<T>();
            return component != null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

        public bool TryGetComponent<T>(out T component) { return gameObject.TryGetComponent(out component); }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken;
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            Host.invokes.Add((this, methodName, Time.realtimeSinceStartup + time));
        }

        public void CancelInvoke(string methodName)
        {
            Host.invokes.RemoveAll(i => i.target == this && i.method == methodName);
        }
    }

    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();
        private Transform parent;

        /// <summary>
        /// Each transform keeps its own position, so moving a parent does not move its children,
        /// unlike Unity.
        /// </summary>
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; }

        public void SetPositionAndRotation(Vector3 position, Quaternion rotation)
        {
            this.position = position;
            this.rotation = rotation;
        }

        public void SetParent(Transform parent)
        {
            this.parent?.children.Remove(this);
            this.parent = parent;
            parent?.children.Add(this);
        }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index) { return children[index]; }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public override string ToString() { return $"({x:F2}, {y:F2}, {z:F2})"; }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class CanvasGroup : Component
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
    }

    public class ScriptableObject : Object
    {
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            // Values live only in this dictionary, which Host.Reset clears, while Unity keeps
            // PlayerPrefs between runs.
            return ints.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value) { ints[key] = value; }
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    public static class Screen
    {
        public static int width { get; private set; }
        public static int height { get; private set; }
        public static bool fullScreen { get; private set; }
        public static Resolution currentResolution { get; internal set; }

        /// <summary>
        /// The new size applies at once, unlike Unity, which applies it when the current frame
        /// ends.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public enum KeyCode { Escape = 27, F = 102 }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) { return Host.keysDown.Contains(key); }
    }

    public enum RuntimePlatform { WindowsPlayer = 2, WindowsEditor = 7, WebGLPlayer = 17 }

    public static class Application
    {
        public static RuntimePlatform platform { get { return Host.Platform; } }
        public static bool isEditor { get { return Host.Platform == RuntimePlatform.WindowsEditor; } }
    }

    public static class Debug
    {
        public static bool isDebugBuild { get { return Host.DevelopmentBuild || Application.isEditor; } }
    }

    public static class Time
    {
        /// <summary>
        /// Only Host.Step moves this on, not a real clock as in Unity.
        /// </summary>
        public static float realtimeSinceStartup { get; internal set; }
    }

    public class ExecuteInEditMode : Attribute { }

    public class ExecuteAlways : Attribute { }

    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }

    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName { get; set; }
        public string menuName { get; set; }
    }

    public class SerializeField : Attribute { }

    public abstract class PropertyAttribute : Attribute { }

    public class SpaceAttribute : PropertyAttribute
    {
        public SpaceAttribute(float height) { }
    }
}

// Empty placeholders so that the using lines of src/ resolve; src/ calls nothing in them.
namespace UnityEngine.Rendering { public enum ShadowCastingMode { } }
namespace UnityEngine.UI { public class Graphic { } }
namespace UnityEngine.SceneManagement { public struct Scene { } }
