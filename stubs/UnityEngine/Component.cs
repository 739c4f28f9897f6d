// Stand-in for the game engine (UnityEngine): components, behaviours and the script lifecycle.
// Awake, OnEnable, Start, Update, OnDisable and OnDestroy are found by name, as the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        bool m_Enabled = true;
        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (this is MonoBehaviour mb && gameObject.activeInHierarchy)
                {
                    if (value) mb.SendEnable(); else mb.Send("OnDisable");
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal static readonly List<MonoBehaviour> s_Live = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        bool m_Awoken, m_Started;

        internal MonoBehaviour CloneUnstarted()
        {
            var copy = (MonoBehaviour)MemberwiseClone();
            copy.m_Awoken = copy.m_Started = false;
            return copy;
        }

        internal void Send(string message)
        {
            MethodInfo m = null;
            for (Type t = GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (m == null) return;
            object result = m.Invoke(this, null);
            if (result is IEnumerator routine) StartCoroutine(routine);
        }

        internal void SendAwake()
        {
            if (m_Awoken || !gameObject.activeInHierarchy) return;
            m_Awoken = true;
            s_Live.Add(this);
            Send("Awake");
            if (enabled && gameObject.activeInHierarchy) Send("OnEnable");
        }

        internal void SendEnable()
        {
            if (!m_Awoken) SendAwake(); else Send("OnEnable");
        }

        internal void SendDestroy()
        {
            if (m_Awoken) Send("OnDestroy");
            s_Live.Remove(this);
            s_Coroutines.RemoveAll(c => c.m_Owner == this);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine(routine, this) { m_StartFrame = Time.frameCount };
            s_Coroutines.Add(co);
            Step(co);
            return co;
        }

        public void StopCoroutine(Coroutine co) { s_Coroutines.Remove(co); }

        static void Step(Coroutine co)
        {
            bool more;
            try { more = co.m_Routine.MoveNext(); }
            catch { s_Coroutines.Remove(co); throw; }
            if (!more) s_Coroutines.Remove(co);
        }

        bool Running { get { return !m_Destroyed && enabled && gameObject.activeInHierarchy; } }

        /// <summary>Runs one frame: advances Time, starts and updates live behaviours, steps each
        /// running coroutine once, then carries out the frame's Destroy calls.</summary>
        public static void RunFrame(float deltaTime = 1f / 30f)
        {
            Time.Advance(deltaTime);
            foreach (MonoBehaviour mb in s_Live.ToArray())
                if (mb.Running && !mb.m_Started) { mb.m_Started = true; mb.Send("Start"); }
            foreach (MonoBehaviour mb in s_Live.ToArray())
                if (mb.Running && s_Live.Contains(mb)) mb.Send("Update");
            // The value a coroutine yields is ignored, so every yield waits exactly one frame
            // here, whereas Unity makes a WaitForSeconds or a nested routine wait longer.
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (co.m_StartFrame < Time.frameCount && s_Coroutines.Contains(co) && co.m_Owner.Running) Step(co);
            DestroyPending();
        }
    }

    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static int frameCount { get; private set; }
        /// <summary>
        /// Time moves only by the delta RunFrame is given, not by the real clock as in Unity.
        /// </summary>
        internal static void Advance(float dt) { deltaTime = dt; time += dt; frameCount++; }
    }

    public static class Application
    {
        /// <summary>Folder of the packaged data; the host program sets it.</summary>
        public static string streamingAssetsPath { get; set; } = "";

        /// <summary>The last address opened.</summary>
        public static string openedURL { get; private set; }
        /// <summary>
        /// Only records the address, unlike Unity, which opens it in the system browser.
        /// </summary>
        public static void OpenURL(string url) { openedURL = url; }
    }
}
