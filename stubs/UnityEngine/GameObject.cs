// A plain stand-in for the Unity engine's objects and components; not the engine itself.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        public Transform transform;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (var component in components)
                if (component is T found) return found;
            return null;
        }

        /// <summary>
        /// Calls the named method, public or private, on every component of this object that has
        /// one, as the engine sends its messages (Start, Update, OnMouseDown, ...).
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (var component in components.ToArray())
            {
                var method = component.GetType().GetMethod(methodName, flags);
                if (method == null) continue;
                method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Vector3 position;
    }
}
