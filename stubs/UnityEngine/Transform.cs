// Stand-in for the game engine (UnityEngine): the object tree, with local position, rotation and scale.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> Children = new List<Transform>();
        Transform m_Parent;

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent { get { return m_Parent; } set { SetParent(value); } }
        public int childCount { get { return Children.Count; } }
        public Transform GetChild(int index) { return Children[index]; }

        public void SetParent(Transform newParent)
        {
            if (m_Parent == newParent) return;
            bool was = gameObject.activeInHierarchy;
            if (m_Parent != null) m_Parent.Children.Remove(this);
            else GameObject.s_Roots.Remove(gameObject);
            m_Parent = newParent;
            if (newParent != null) newParent.Children.Add(this);
            else if (!m_Destroyed && !gameObject.m_Destroyed) GameObject.s_Roots.Add(gameObject);
            if (was != gameObject.activeInHierarchy) gameObject.NotifyActive(!was);
        }

        /// <summary>Turns by euler degrees, about the object's own axes (Self) or the parent's (World).</summary>
        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            Quaternion q = Quaternion.Euler(eulers.x, eulers.y, eulers.z);
            localRotation = relativeTo == Space.Self ? localRotation * q : q * localRotation;
        }

        /// <summary>Finds a child by name, or a descendant by path ("a/b").</summary>
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                Transform next = null;
                foreach (Transform c in t.Children)
                    if (c.gameObject.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }
    }
}
