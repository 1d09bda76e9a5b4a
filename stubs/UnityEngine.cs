// A plain stand-in for the Unity engine: only what the project and its example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    public class ExecuteInEditMode : Attribute {
    }

    public struct Rect {
        public float x, y, width, height;
    }

    public class Component {
        public GameObject gameObject;

        public T GetComponent<T>() {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component {
    }

    public class Camera : Component {
        public Rect rect;
    }

    public class GameObject {
        private List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new() {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SendMessage(string methodName) {
            foreach(Component component in components) {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }

    public static class Screen {
        /// <summary>
        /// Plain settable fields here, unlike Unity's read-only properties.
        /// </summary>
        public static int width, height;
    }

    public static class Application {
        /// <summary>
        /// Always true in this stub, unlike Unity, where it is false in edit mode.
        /// </summary>
        public static bool isPlaying => true;
    }
}
