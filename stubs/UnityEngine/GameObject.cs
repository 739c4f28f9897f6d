// Stand-in for the game engine (UnityEngine): a scene object with a name, an active flag and a list of components.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_Roots = new List<GameObject>();
        internal readonly List<Component> Components = new List<Component>();
        bool m_Active = true;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Components.Add(transform);
            s_Roots.Add(this);
        }

        public Transform transform { get; }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return m_Active; } }
        public bool activeInHierarchy
        {
            get { return m_Active && !m_Destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>Finds an active object by name, or by a path from a root ("a/b").</summary>
        public static GameObject Find(string name)
        {
            string[] parts = name.Split(new[] { '/' }, 2);
            foreach (GameObject root in s_Roots.ToArray())
            {
                if (!root.activeInHierarchy) continue;
                if (parts.Length == 2)
                {
                    if (root.name != parts[0]) continue;
                    Transform t = root.transform.Find(parts[1]);
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                    continue;
                }
                GameObject found = FindIn(root, name);
                if (found != null) return found;
            }
            return null;
        }

        static GameObject FindIn(GameObject go, string name)
        {
            if (!go.activeInHierarchy) return null;
            if (go.name == name) return go;
            for (int i = 0; i < go.transform.childCount; i++)
            {
                GameObject found = FindIn(go.transform.GetChild(i).gameObject, name);
                if (found != null) return found;
            }
            return null;
        }

        public void SetActive(bool value)
        {
            if (m_Active == value) return;
            bool was = activeInHierarchy;
            m_Active = value;
            if (was != activeInHierarchy) NotifyActive(activeInHierarchy);
        }

        internal void SetActiveRaw(bool value) { m_Active = value; }

        internal void NotifyActive(bool active)
        {
            foreach (Component c in Components.ToArray())
                if (c is MonoBehaviour mb && mb.enabled)
                {
                    if (active) mb.SendEnable(); else mb.Send("OnDisable");
                }
            foreach (Transform child in transform.Children.ToArray())
                if (child.gameObject.activeSelf) child.gameObject.NotifyActive(active);
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in Components)
                if (c is T t) return t;
            return null;
        }

        /// <summary>Calls the named method on every script of this object.</summary>
        public void SendMessage(string methodName)
        {
            // A message that no script answers is skipped silently here, while Unity's
            // SendMessage, whose default option requires a receiver, logs an error.
            foreach (Component c in Components.ToArray())
                if (c is MonoBehaviour mb) mb.Send(methodName);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            Components.Add(c);
            if (c is MonoBehaviour mb) mb.SendAwake();
            return c;
        }

        internal void SendAwake()
        {
            foreach (Component c in Components.ToArray())
                if (c is MonoBehaviour mb) mb.SendAwake();
            foreach (Transform child in transform.Children.ToArray())
                child.gameObject.SendAwake();
        }

        internal void RemoveComponent(Component c)
        {
            if (c is MonoBehaviour mb) mb.SendDestroy();
            Components.Remove(c);
            c.m_Destroyed = true;
        }

        internal void DestroyTree(bool notify = true)
        {
            if (m_Destroyed) return;
            if (notify && activeInHierarchy) NotifyActive(false);
            foreach (Transform child in transform.Children.ToArray())
                child.gameObject.DestroyTree(false);
            foreach (Component c in Components.ToArray())
            {
                if (c is MonoBehaviour mb) mb.SendDestroy();
                c.m_Destroyed = true;
            }
            transform.SetParent(null);
            s_Roots.Remove(this);
            m_Destroyed = true;
        }
    }
}
