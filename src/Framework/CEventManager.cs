/*
 * Keeps a list of handler delegates for each event type and calls them by reflection when that
 * event fires. FireEvent works on a copy of the list, so a handler may register or unregister
 * during dispatch without breaking the loop. It passes the fired arguments to each handler's
 * parameters by position.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>Dispatches game events by type to the handlers registered for them, with their arguments.</summary>
public class CEventManager : Singleton<CEventManager>
{
    readonly Dictionary<EEventType, List<Delegate>> m_Handlers = new Dictionary<EEventType, List<Delegate>>();

    public void RegisterEvent(EEventType type, Action handler) { Add(type, handler); }
    public void RegisterEvent<T>(EEventType type, Action<T> handler) { Add(type, handler); }
    public void UnRegisterEvent(EEventType type, Action handler) { Remove(type, handler); }
    public void UnRegisterEvent<T>(EEventType type, Action<T> handler) { Remove(type, handler); }

    void Add(EEventType type, Delegate handler)
    {
        List<Delegate> list;
        // A handler registered twice is stored twice and runs twice per fire; Remove takes out
        // only its first copy.
        if (!m_Handlers.TryGetValue(type, out list)) m_Handlers[type] = list = new List<Delegate>();
        list.Add(handler);
    }

    void Remove(EEventType type, Delegate handler)
    {
        List<Delegate> list;
        if (m_Handlers.TryGetValue(type, out list)) list.Remove(handler);
    }

    /// <summary>Calls each handler of the type with the arguments it takes; those not given are their defaults.</summary>
    public void FireEvent(EEventType type, params object[] args)
    {
        List<Delegate> list;
        if (!m_Handlers.TryGetValue(type, out list)) return;
        foreach (Delegate handler in list.ToArray())
        {
            ParameterInfo[] ps = handler.Method.GetParameters();
            var call = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                call[i] = i < args.Length ? args[i] : (ps[i].ParameterType.IsValueType ? Activator.CreateInstance(ps[i].ParameterType) : null);
            handler.DynamicInvoke(call);
        }
    }
}
