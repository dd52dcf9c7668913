// A plain stand-in for the Unity engine, which is not rebuilt here: only the members that the
// scripts and the host playing the Unity player's part call, acting as Unity does where the
// scripts rely on it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        private bool destroyed;

        // A removed object, or a component of one, tests false.
        public static implicit operator bool(Object obj)
        {
            return obj != null && !obj.destroyed;
        }

        public static void Destroy(Object obj)
        {
            // Unity defers Destroy until the end of the current frame; this stub removes the
            // object at once, so it tests false right after the call.
            DestroyImmediate(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            // Unlike Unity, destroying a single component here only marks it; it stays in its
            // object's component list.
            obj.destroyed = true;
            GameObject go = obj as GameObject;
            if (go == null) return;
            GameObject.scene.Remove(go);
            foreach (Component component in go.components) component.destroyed = true;
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public string name;
        public HideFlags hideFlags;
        public Transform transform = new Transform();

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            scene.Add(this);
            foreach (Type type in components) AddComponent(type);
        }

        public GUIText guiText { get { return (GUIText)components.Find(c => c is GUIText); } }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        private Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public static GameObject Find(string name)
        {
            return scene.Find(go => go.name == name);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public string name { get { return gameObject.name; } }
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public class GUIText : Component
    {
        public string text;
        public Vector2 pixelOffset;
    }

    public class Transform
    {
        public Vector3 position;
    }

    public enum HideFlags { None, HideAndDontSave }

    public class ExecuteInEditMode : Attribute { }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height)
        {
            this.x = x; this.y = y; this.width = width; this.height = height;
        }

        public bool Contains(Vector2 point)
        {
            return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
        }
    }

    public static class Mathf
    {
        public static float Max(float a, float b) { return Math.Max(a, b); }
    }

    public static class Time
    {
        // The host advances the clock; Unity's scripts only read it.
        public static float realtimeSinceStartup;
        public static float timeScale = 1;
    }

    public static class Application
    {
        public static string loadedLevelName;

        public static void LoadLevel(string name)
        {
            // Unity loads and swaps in the named scene; this stub only records the name, so the
            // current scene's objects stay.
            loadedLevelName = name;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class GUI
    {
        // The click the host has set, in screen points; the button it falls in uses it up.
        public static Vector2? click;

        public static bool Button(Rect position, string text)
        {
            if (click == null || !position.Contains(click.Value)) return false;
            click = null;
            return true;
        }
    }
}
