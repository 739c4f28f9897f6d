// Stand-in for the game engine (UnityEngine): the base of every engine object. Instantiate copies a
// whole object tree with its components; Destroy takes effect at the end of the frame, as in the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string m_Name;
        internal bool m_Destroyed;
        internal static readonly List<Object> s_PendingDestroy = new List<Object>();

        public virtual string name { get { return m_Name; } set { m_Name = value; } }

        public static implicit operator bool(Object o) { return !IsNull(o); }
        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object other ? this == other : o == null && IsNull(this); }
        public override int GetHashCode() { return base.GetHashCode(); }
        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_Destroyed; }

        public static void Destroy(Object obj)
        {
            if (obj && !s_PendingDestroy.Contains(obj)) s_PendingDestroy.Add(obj);
        }

        internal static void DestroyPending()
        {
            while (s_PendingDestroy.Count > 0)
            {
                Object obj = s_PendingDestroy[0];
                s_PendingDestroy.RemoveAt(0);
                if (obj is GameObject go) go.DestroyTree();
                else if (obj is Component c && c.gameObject) c.gameObject.RemoveComponent(c);
                else obj.m_Destroyed = true;
            }
        }

        public static T Instantiate<T>(T original) where T : Object { return Instantiate(original, null); }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            // A null original throws NullReferenceException here, where Unity throws
            // ArgumentException. An original that is neither a GameObject nor a Component, such as
            // a Texture, fails this cast, while Unity copies it.
            GameObject src = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(src, map);
            copy.name = src.name + "(Clone)";
            foreach (Object o in map.Values)
                if (o is Component c && !(o is Transform)) RemapFields(c, map);
            if (parent != null) copy.transform.SetParent(parent);
            copy.SendAwake();
            return (T)map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name);
            go.SetActiveRaw(src.activeSelf);
            map[src] = go;
            map[src.transform] = go.transform;
            go.transform.localPosition = src.transform.localPosition;
            go.transform.localRotation = src.transform.localRotation;
            go.transform.localScale = src.transform.localScale;
            foreach (Component c in src.Components)
            {
                if (c is Transform) continue;
                var cc = c is MonoBehaviour mb ? mb.CloneUnstarted() : (Component)c.MemberwiseClone();
                cc.gameObject = go;
                go.Components.Add(cc);
                map[c] = cc;
            }
            for (int i = 0; i < src.transform.childCount; i++)
                CloneTree(src.transform.GetChild(i).gameObject, map).transform.SetParent(go.transform);
            return go;
        }

        // References into the copied tree are pointed at the copies; lists are copied, not shared; delegates,
        // which the engine does not save with an object, are not copied.
        static void RemapFields(Component c, Dictionary<Object, Object> map)
        {
            for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(c);
                    if (v is Delegate) f.SetValue(c, null);
                    else if (v is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(c, mapped);
                    else if (v is IList list && f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                    {
                        var copy = (IList)Activator.CreateInstance(f.FieldType);
                        foreach (object e in list)
                            copy.Add(e is Object eo && map.TryGetValue(eo, out Object em) ? em : e);
                        f.SetValue(c, copy);
                    }
                }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }

    public enum Space { World, Self }

    public class WaitForEndOfFrame { }

    public class Coroutine
    {
        internal readonly IEnumerator m_Routine;
        internal readonly MonoBehaviour m_Owner;
        internal int m_StartFrame;
        internal Coroutine(IEnumerator routine, MonoBehaviour owner) { m_Routine = routine; m_Owner = owner; }
    }
}
