using System.Collections.Generic;

/// <summary>The player's data as the server syncs it.</summary>
public class PlayerDataPool
{
    /// <summary>Null until the server syncs the potion bonuses.</summary>
    public ExpCSData ExpCSData { get; set; }
    public FuLiDaTing FuLiDaTing { get; } = new FuLiDaTing();
    public FunctionOpen FunctionOpen { get; } = new FunctionOpen();
    /// <summary>The player's guild; 0 when in none.</summary>
    public long GuildId { get; set; }
    public LuckyRollNewData LuckyRollNewData { get; } = new LuckyRollNewData();
    /// <summary>Whether the player is in another world (a cross-server scene).</summary>
    public bool IsInOtherWorld { get; set; }
    public KneadFaceData KneadFaceData { get; } = new KneadFaceData();
    public AvatarData AvatarData { get; } = new AvatarData();
    public AttrData AttrData { get; } = new AttrData();
}

/// <summary>The active experience potion bonuses.</summary>
public class ExpCSData
{
    public int ExpPotion { get; set; }
    public long HuaShenExpPotion { get; set; }
}

/// <summary>The activities shown in the welfare hall.</summary>
public class FuLiDaTing
{
    public readonly HashSet<int> ActivityIds = new HashSet<int>();

    public bool IsFuLiDaTingActivity(int activityId) { return ActivityIds.Contains(activityId); }
}

/// <summary>Which functions are open, one bit per function id.</summary>
public class FunctionOpen
{
    readonly List<uint> m_Bits = new List<uint>();

    public bool GetBitFlag(int functionId)
    {
        int word = functionId / 32;
        return word < m_Bits.Count && (m_Bits[word] & (1u << (functionId % 32))) != 0;
    }

    public void SetBitFlag(int functionId, bool open)
    {
        int word = functionId / 32;
        while (m_Bits.Count <= word) m_Bits.Add(0);
        if (open) m_Bits[word] |= 1u << (functionId % 32);
        else m_Bits[word] &= ~(1u << (functionId % 32));
    }
}

/// <summary>The lucky-roll activity's daily figures and daily mission stages.</summary>
public class LuckyRollNewData
{
    public long DailyActivityVitatly { get; set; }
    public long DailyConsume { get; set; }
    /// <summary>Stage by mission id: 0 go-to, 1 claim, 2 claimed.</summary>
    public readonly Dictionary<int, int> DailyMissionStage = new Dictionary<int, int>();

    public long GetDailyActivityVitatly() { return DailyActivityVitatly; }
    public long GetDailyConsume() { return DailyConsume; }

    public int GetDailyMissionStage(int missionId)
    {
        int stage;
        return DailyMissionStage.TryGetValue(missionId, out stage) ? stage : 0;
    }
}

public class MissionManager
{
    public Missions Missions { get; } = new Missions();
}

/// <summary>Mission data values and flags, by id, as the server syncs them.</summary>
public class Missions
{
    readonly Dictionary<EMissionDataId, int> m_Data = new Dictionary<EMissionDataId, int>();
    readonly Dictionary<EMissionFlagId, bool> m_Flags = new Dictionary<EMissionFlagId, bool>();

    public int GetMissionDataById(EMissionDataId id)
    {
        int value;
        return m_Data.TryGetValue(id, out value) ? value : 0;
    }

    public bool GetMissionFlagById(EMissionFlagId id)
    {
        bool value;
        return m_Flags.TryGetValue(id, out value) && value;
    }

    public void SetMissionData(EMissionDataId id, int value) { m_Data[id] = value; }
    public void SetMissionFlag(EMissionFlagId id, bool value) { m_Flags[id] = value; }
}
