/*
 * Polls a list of timers on each Update against Time.time; AddTimer returns the id RemoveTimer
 * takes, and Fire reschedules, counts down repeats, then calls back.
 */
using System.Collections.Generic;
using UnityEngine;

public class Timer
{
    public delegate void ProcessOnceCallBack(object param);

    internal int Id;
    internal float Interval;
    internal float NextTime;
    internal int Repeat;
    internal ProcessOnceCallBack Callback;
    internal object Param;
}

/// <summary>The game's timers, run from GameManager's Update on the engine's clock.</summary>
public class TimerManager
{
    static TimerManager s_Inst;
    public static TimerManager Inst { get { return s_Inst ?? (s_Inst = new TimerManager()); } }

    readonly List<Timer> m_Timers = new List<Timer>();
    int m_NextId;

    public int AddTimer(float delay, float interval, int repeat, bool bFireAtOnce, Timer.ProcessOnceCallBack cb, object param)
    {
        var timer = new Timer { Id = ++m_NextId, Interval = interval, Repeat = repeat, Callback = cb, Param = param };
        // A delay of zero or less waits one interval: delay 0 and interval 2 at time 10 fires at
        // 12.
        timer.NextTime = Time.time + (delay > 0 ? delay : interval);
        m_Timers.Add(timer);
        if (bFireAtOnce) Fire(timer, false);
        return timer.Id;
    }

    public void RemoveTimer(int id) { m_Timers.RemoveAll(t => t.Id == id); }

    public void Update()
    {
        // Loops over a copy so callbacks can add or remove timers; Contains skips those removed
        // during this pass.
        foreach (Timer timer in m_Timers.ToArray())
            if (m_Timers.Contains(timer) && Time.time >= timer.NextTime)
                Fire(timer, true);
    }

    void Fire(Timer timer, bool reschedule)
    {
        if (reschedule) timer.NextTime += timer.Interval > 0 ? timer.Interval : Time.time - timer.NextTime;
        // A Repeat of zero or less runs forever; otherwise the timer leaves the list before its
        // last callback.
        if (timer.Repeat > 0 && --timer.Repeat == 0) m_Timers.Remove(timer);
        timer.Callback(timer.Param);
    }
}
