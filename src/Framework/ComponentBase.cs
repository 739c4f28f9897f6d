using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A logic component held by ComponentFactory on a GameObject. Adding one runs its Awake (the
/// component calls OnEnable itself where it needs it); OnEnable and OnDisable follow its object's
/// active state, OnDestroy runs when the object is destroyed, Update runs from its update timer.
/// </summary>
public class ComponentBase
{
    readonly List<int> m_Timers = new List<int>();

    public GameObject gameObject { get; internal set; }
    public Transform transform { get { return gameObject.transform; } }

    public virtual void Awake() { }
    public virtual void OnEnable() { }
    public virtual void OnDisable() { }
    public virtual void OnDestroy() { }
    public virtual void Update() { }

    public AttributeList GetAttrList() { return gameObject.GetComponent<AttributeList>(); }

    public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }

    public T CheckAndAddComp<T>(GameObject go) where T : ComponentBase, new()
    {
        return CheckAndAddComp<T>(go, true);
    }

    /// <summary>The T on go, or a new one; bAwake says whether a new one runs Awake now.</summary>
    public T CheckAndAddComp<T>(GameObject go, bool bAwake) where T : ComponentBase, new()
    {
        return ComponentFactory.Inst.GetComponent<T>(go) ?? ComponentFactory.Inst.AddComponent<T>(go, bAwake);
    }

    /// <summary>Runs Update every frame, or once a second.</summary>
    public void CreateUpdateTimer(UpdateTimerType type)
    {
        float interval = type == UpdateTimerType.OneThousand ? 1f : 0f;
        m_Timers.Add(TimerManager.Inst.AddTimer(0, interval, -1, false, o => Update(), null));
    }

    /// <summary>Calls cb with param after delay, then every interval, repeat times (-1: until removed).</summary>
    public int CreateAndAddTimer(float delay, float interval, int repeat, bool bFireAtOnce, Timer.ProcessOnceCallBack cb, object param)
    {
        int id = TimerManager.Inst.AddTimer(delay, interval, repeat, bFireAtOnce, cb, param);
        m_Timers.Add(id);
        return id;
    }

    public void RemoveTimer(int id)
    {
        m_Timers.Remove(id);
        TimerManager.Inst.RemoveTimer(id);
    }

    internal void RemoveAllTimers()
    {
        foreach (int id in m_Timers) TimerManager.Inst.RemoveTimer(id);
        m_Timers.Clear();
    }
}

/// <summary>Holds the logic components of every GameObject.</summary>
public class ComponentFactory
{
    static ComponentFactory s_Inst;
    public static ComponentFactory Inst { get { return s_Inst ?? (s_Inst = new ComponentFactory()); } }

    readonly Dictionary<GameObject, List<ComponentBase>> m_Components = new Dictionary<GameObject, List<ComponentBase>>();

    public T GetComponent<T>(GameObject go) where T : class
    {
        List<ComponentBase> list;
        if (go != null && m_Components.TryGetValue(go, out list))
            foreach (ComponentBase c in list)
                if (c is T t) return t;
        return null;
    }

    public T AddComponent<T>(GameObject go, bool bAwake) where T : ComponentBase, new()
    {
        List<ComponentBase> list;
        if (!m_Components.TryGetValue(go, out list))
        {
            m_Components[go] = list = new List<ComponentBase>();
            if (go.GetComponent<ComponentHolder>() == null) go.AddComponent<ComponentHolder>();
        }
        var comp = new T { gameObject = go };
        list.Add(comp);
        if (bAwake) comp.Awake();
        return comp;
    }

    /// <summary>Destroys the T components on go and below it; onDestroy, if given, sees each first.</summary>
    public void DestroyChildren<T>(GameObject go, Action<T> onDestroy) where T : ComponentBase
    {
        List<ComponentBase> list;
        if (m_Components.TryGetValue(go, out list))
            foreach (ComponentBase c in list.ToArray())
                if (c is T t)
                {
                    if (onDestroy != null) onDestroy(t);
                    list.Remove(c);
                    c.RemoveAllTimers();
                    c.OnDestroy();
                }
        for (int i = 0; i < go.transform.childCount; i++)
            DestroyChildren(go.transform.GetChild(i).gameObject, onDestroy);
    }

    internal List<ComponentBase> On(GameObject go)
    {
        List<ComponentBase> list;
        return m_Components.TryGetValue(go, out list) ? list : new List<ComponentBase>();
    }

    internal void Remove(GameObject go) { m_Components.Remove(go); }
}

/// <summary>The engine script that passes a GameObject's activation and destruction on to its logic components.</summary>
public class ComponentHolder : MonoBehaviour
{
    bool m_Enabled;

    void OnEnable()
    {
        if (m_Enabled) foreach (ComponentBase c in ComponentFactory.Inst.On(gameObject).ToArray()) c.OnEnable();
        m_Enabled = true;
    }

    void OnDisable()
    {
        foreach (ComponentBase c in ComponentFactory.Inst.On(gameObject).ToArray()) c.OnDisable();
    }

    void OnDestroy()
    {
        foreach (ComponentBase c in ComponentFactory.Inst.On(gameObject).ToArray())
        {
            c.RemoveAllTimers();
            c.OnDestroy();
        }
        ComponentFactory.Inst.Remove(gameObject);
    }
}
