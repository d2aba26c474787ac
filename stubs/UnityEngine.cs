// Stand-in for the Unity engine: only the members that the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public static List<Component> scene = new();
        public static T FindObjectOfType<T>() where T : Component => (T)scene.Find(c => c is T);
    }

    public class GameObject : Object
    {
        public List<Component> components = new();
        public GameObject() => AddComponent<RectTransform>();
        /// <summary>
        /// Does nothing in this stub, while Unity sets the object's active state.
        /// </summary>
        public void SetActive(bool value) { }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T { gameObject = this };
            components.Add(c);
            scene.Add(c);
            return c;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
    }

    public class MonoBehaviour : Component { }

    public class RectTransform : Component
    {
        public Vector2 anchoredPosition, sizeDelta;
        public Vector3 localPosition;
        public Vector3 InverseTransformPoint(Vector3 p) => new(p.x - localPosition.x, p.y - localPosition.y);
    }

    public struct Vector2 { public float x, y; }

    public struct Vector3(float x, float y) { public float x = x, y = y; }

    /// <summary>
    /// Fixed here, while in Unity it is the last frame's duration.
    /// </summary>
    public static class Time { public static float deltaTime = 0.02f; }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
}

namespace UnityEngine.UI
{
    public class UnityEvent<T>
    {
        Action<T> listeners = delegate { };
        public void AddListener(Action<T> call) => listeners += call;
        public void Invoke(T arg) => listeners(arg);
    }

    public class InputField
    {
        public UnityEvent<string> onValueChanged = new();
        string _text = "";
        public string text { get => _text; set { _text = value; onValueChanged.Invoke(value); } }
    }

    public class Dropdown
    {
        public class OptionData(string text) { public string text = text; }
        public List<OptionData> options;
        public UnityEvent<int> onValueChanged = new();
        int _value;
        /// <summary>
        /// Unlike Unity's Dropdown, this neither clamps to the options nor skips an unchanged value
        /// before raising onValueChanged.
        /// </summary>
        public int value { get => _value; set { _value = value; onValueChanged.Invoke(value); } }
    }

    public class Toggle { public bool isOn; }
}
