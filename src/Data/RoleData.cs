using System.Collections.Generic;

/// <summary>The face data of the account's characters, for the knead-face (face editing) screens.</summary>
public class KneadFaceData
{
    /// <summary>Whether a new face is being kneaded (creating a character).</summary>
    public bool m_IsKneadFace;

    readonly List<Shark.CharListUnit> m_KneadFaceMeshList = new List<Shark.CharListUnit>();

    /// <summary>Takes the face of each character of the list, in slot order.</summary>
    public List<Shark.CharListUnit> SetKneadFaceMeshList
    {
        set
        {
            m_KneadFaceMeshList.Clear();
            m_KneadFaceMeshList.AddRange(value);
        }
    }

    public List<Shark.CharListUnit> GetKneadFaceMeshList { get { return m_KneadFaceMeshList; } }

    /// <summary>The character whose face is worn now; null when none.</summary>
    public Shark.CharListUnit CurRoleFace { get; private set; }

    /// <summary>Wears the face of the character in the slot; an empty slot wears none.</summary>
    public void ChangeRoleFaceMesh(int index)
    {
        CurRoleFace = index >= 0 && index < m_KneadFaceMeshList.Count ? m_KneadFaceMeshList[index] : null;
    }
}

/// <summary>The skins the shown character wears (PlayerSkinBase ids); -1 when none.</summary>
public class AvatarData
{
    public int EquipHairId { get; set; } = -1;
    public int EquipClothId { get; set; } = -1;
}

/// <summary>The attributes of the player's character.</summary>
public class AttrData
{
    public int MenPai { get; set; }
    public int Level { get; set; }
    public int Sex { get; set; }
}

/// <summary>What the game keeps on the device between runs: the quality chosen and the last character played.</summary>
public static class PlayerPreferenceData
{
    public static int GameFrameQuality { get; set; } = 2;
    /// <summary>The guid of the last character played; -1 when none.</summary>
    public static long CurGuid { get; set; } = -1;
    public static string RoleName { get; set; } = "";
    /// <summary>The level of the last character entered; -1 when none.</summary>
    public static int LastLevel { get; set; } = -1;
}
