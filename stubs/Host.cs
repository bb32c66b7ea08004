// Stand-in of the Unity engine's own part, which the engine does for a scene: Awake, frames
// (clock, Start once, Update, due Invokes), keys, the build and the display. example/ and tests/
// drive it as the engine would.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> keysPressed = new HashSet<KeyCode>();

        public static RuntimePlatform Platform { get; set; } = RuntimePlatform.WindowsPlayer;
        public static bool DevelopmentBuild { get; set; }
        public static string LoadingScene { get; internal set; }

        /// <summary>
        /// Starts an empty scene: no objects, invokes, keys or preferences, the clock at 0, a
        /// release player on a 1920x1080 display with a 1200x800 window.
        /// </summary>
        public static void Reset()
        {
            objects.Clear();
            invokes.Clear();
            keysPressed.Clear();
            PlayerPrefs.ints.Clear();
            Time.realtimeSinceStartup = 0f;
            Platform = RuntimePlatform.WindowsPlayer;
            DevelopmentBuild = false;
            LoadingScene = null;
            SetDisplay(1920, 1080);
            Screen.SetResolution(1200, 800, false);
        }

        public static void SetDisplay(int width, int height)
        {
            Screen.currentResolution = new Resolution { width = width, height = height };
        }

        /// <summary>
        /// The key reads as down through Input.GetKeyDown during the next frame only.
        /// </summary>
        public static void PressKey(KeyCode key) { keysPressed.Add(key); }

        /// <summary>
        /// Sets a serialized field, private ones too, as the engine's loader does.
        /// </summary>
        public static void SetSerializedField(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
        }

        public static void Step(float deltaTime)
        {
            Time.realtimeSinceStartup += deltaTime;
            keysDown.UnionWith(keysPressed);
            keysPressed.Clear();

            List<MonoBehaviour> behaviours = objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in behaviours.Where(b => b.gameObject.activeSelf)) { Call(behaviour, "Update"); }

            foreach (var due in invokes.Where(i => i.due <= Time.realtimeSinceStartup).ToList())
            {
                invokes.Remove(due);
                Call(due.target, due.method);
            }
            keysDown.Clear();
        }

        public static void Steps(int count, float deltaTime)
        {
            for (int i = 0; i < count; i++) { Step(deltaTime); }
        }

        internal static void Awake(MonoBehaviour behaviour)
        {
            if (behaviour.awoken) { return; }
            behaviour.awoken = true;
            Call(behaviour, "Awake");
        }

        private static void Call(MonoBehaviour behaviour, string method)
        {
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null)?.Invoke(behaviour, null);
        }
    }
}
