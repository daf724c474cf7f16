// Stand-in for the Unity engine: only the members that the scripts and the player call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        protected bool destroyed;

        /// <summary>
        /// Only marks the object, unlike Unity, which removes it after the frame; a destroyed
        /// component still gets messages here, since SendMessage checks only its GameObject's flag.
        /// </summary>
        public static void Destroy(Object obj) => obj.destroyed = true;
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf = true;
        private List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Only sets the flag, unlike Unity, where an inactive object stops getting Update; here it
        /// still gets every message.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls the method of that name, public or private, on each component.
        public void SendMessage(string methodName, object value = null)
        {
            if (destroyed)
                return;
            foreach (var component in components)
            {
                var method = component.GetType().GetMethod(methodName,
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public string tag => gameObject.tag;
    }

    public class MonoBehaviour : Component { }

    public class Collider2D : Component { }

    public enum KeyCode { Escape }

    public static class Input
    {
        // The host marks the keys pressed in this frame.
        public static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Application
    {
        public static event Action quitting;

        public static void Quit() => quitting?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        private static Scene active;

        public static void LoadScene(string sceneName) => active.name = sceneName;

        public static Scene GetActiveScene() => active;
    }
}
