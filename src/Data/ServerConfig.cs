using System;

/// <summary>Activity settings the server syncs.</summary>
public class ServerConfig
{
    public DateTime ActivityFireWorksStart { get; set; }
    public DateTime ActivityFireWorksEnd { get; set; }
    public int ActivityFireWorksWorldLvl { get; set; }
    public int ActivityFireWorksAwardIndex { get; set; }
}

/// <summary>The server's clock, in milliseconds since 0001-01-01: the last synced time, run on by the game clock.</summary>
public static class ServerTimeHelper
{
    static long s_SyncedTime;
    static float s_SyncedAt;

    public static long CurServerTime
    {
        get { return s_SyncedTime + (long)((UnityEngine.Time.time - s_SyncedAt) * 1000); }
        set { s_SyncedTime = value; s_SyncedAt = UnityEngine.Time.time; }
    }
}
