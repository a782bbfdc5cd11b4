// Stand-in for the Unity engine, which is not rebuilt here: only the members that src/ and the start
// call, doing what those callers rely on. Nothing is rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        bool destroyed;

        public virtual string name { get; set; }

        /// <summary>
        /// Set by DontDestroyOnLoad: the object survives scene loads.
        /// </summary>
        public bool dontDestroyOnLoad { get; private set; }

        public static implicit operator bool(Object obj)
        {
            return obj != null && !obj.destroyed;
        }

        public static void DestroyImmediate(Object obj)
        {
            // Only this object and its own components are flagged. Child objects stay alive in
            // this stub, unlike Unity, which destroys the whole hierarchy.
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                gameObject.components.ForEach(component => component.destroyed = true);
            }
        }

        public static void DontDestroyOnLoad(Object obj)
        {
            obj.dontDestroyOnLoad = true;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform
        {
            get { return GetComponent<Transform>(); }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // Awake is not run here, unlike Unity, which calls it as a component is added to an
            // active object. Callers therefore send it with SendMessage.
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Calls the method of that name, private ones too, on each component that has it.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components.ToArray())
            {
                // A message no component handles is silently ignored here, whereas Unity's default
                // RequireReceiver option logs an error.
                var method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
                method?.Invoke(component, null);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        /// <summary>
        /// This object's components first, then its children's, depth-first.
        /// </summary>
        public T[] GetComponentsInChildren<T>() where T : Component
        {
            var found = gameObject.components.OfType<T>();
            foreach (Transform child in transform)
            {
                found = found.Concat(child.GetComponentsInChildren<T>());
            }
            return found.ToArray();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return children.GetEnumerator();
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color32(Color c)
        {
            return new Color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a));
        }

        static byte ToByte(float value)
        {
            return (byte)Math.Round(Math.Clamp(value, 0f, 1f) * 255f);
        }
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Color32 c)
        {
            return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
        }
    }

    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public class SpriteRenderer : Component
    {
        public Color color;
    }

    public static class Resources
    {
        /// <summary>
        /// Reads Resources/&lt;path&gt;.json beside the running program; null when there is none.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
            // Only a TextAsset is ever built, so asking for any other type gives null, unlike
            // Unity.
            return File.Exists(file) ? new TextAsset { text = File.ReadAllText(file) } as T : null;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
        public Color color;
    }
}
