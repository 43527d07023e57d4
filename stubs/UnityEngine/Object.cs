// Stand-in for the Unity engine's object model (Object, GameObject, Component, Transform), written
// for this project's scripts: only the members they, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
        internal bool destroyed;
        internal bool keptOnLoad;

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o && this == o;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Copies a prefab template into the scene under the given parent.
        public static Object Instantiate(Object original, Transform parent)
        {
            // Only the component types are copied, as new instances with default fields and
            // without children, tag or active state. Unity's Instantiate copies serialized fields
            // and the whole hierarchy.
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.transform.parent = parent;
            foreach (Component component in source.components.Where(c => !(c is Transform)))
            {
                copy.AddComponent(component.GetType());
            }
            return copy;
        }

        public static void Destroy(Object obj)
        {
            // The object and its children turn null at once here, whereas Unity destroys them
            // after the current Update loop. Unity also accepts a single component, which this
            // cast rejects.
            GameObject gameObject = (GameObject)obj;
            foreach (GameObject child in EngineHost.Children(gameObject))
            {
                Destroy(child);
            }
            gameObject.destroyed = true;
            gameObject.components.ForEach(c => c.destroyed = true);
            EngineHost.objects.Remove(gameObject);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            target.keptOnLoad = true;
        }

        // Components of type T on active objects, in the order their objects were made.
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return EngineHost.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<T>()).ToArray();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly bool inScene;
        public string tag { get; set; }
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name) : this(name, true)
        {
        }

        // A template (inScene false) is a prefab loaded from Resources, outside any scene.
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            if (inScene)
            {
                EngineHost.objects.Add(this);
            }
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            EngineHost.Wake(this);
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            EngineHost.Wake(this);
            return component;
        }

        public static GameObject Find(string name)
        {
            // Compares the whole name, whereas Unity's Find reads a name containing a slash as a
            // path through the hierarchy.
            return EngineHost.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return FindGameObjectsWithTag(tag).FirstOrDefault();
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return EngineHost.objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        // Hiding a parent hides its children.
        public Transform parent { get; set; }
    }

    public class Canvas : Behaviour
    {
    }
}
