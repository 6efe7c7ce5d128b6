// Stand-in for the Unity engine: only what ShowTutorial and the start use.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keeps all created objects in one static list for name lookups, and holds preferences and
    /// button state in static fields.
    /// </summary>
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        static readonly List<GameObject> all = new List<GameObject>();
        public readonly string name;
        public readonly Transform transform = new Transform();
        public bool activeSelf = true;

        public GameObject(string name, Transform parent = null)
        {
            this.name = name;
            transform.gameObject = this;
            parent?.children.Add(transform);
            all.Add(this);
        }

        public static GameObject Find(string name) => all.Find(o => o.activeSelf && o.name == name);

        public void SetActive(bool value) => activeSelf = value;
    }

    public class Transform
    {
        internal readonly List<Transform> children = new List<Transform>();
        public GameObject gameObject;

        public Transform Find(string name) => children.Find(t => t.gameObject.name == name);

        public static implicit operator bool(Transform t) => t != null;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values are held only in memory, unlike Unity, which saves PlayerPrefs between runs.
        /// </summary>
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => ints[key] = value;
    }

    // The start sets the left button's state before each frame.
    public static class Input
    {
        public static bool leftHeld, leftReleased;

        public static bool GetMouseButton(int button) => button == 0 && leftHeld;

        public static bool GetMouseButtonUp(int button) => button == 0 && leftReleased;
    }
}
