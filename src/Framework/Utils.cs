using UnityEngine;

public static class Utils
{
    public static string Day = "天";
    public static string Hour = "小時";
    public static string Minute = "分鐘";

    /// <summary>The bit of an item show type, for an item cell's tips.</summary>
    public static int GetBitNumOfItemShowTypeList(int showType) { return 1 << showType; }

    /// <summary>Whether the player is in another world; bShowTip shows tip tipId (0: none) when so.</summary>
    public static bool IsInOtherWorld(bool bShowTip, int tipId)
    {
        bool inOther = GameManager.gameManager.PlayerDataPool.IsInOtherWorld;
        if (inOther && bShowTip && tipId > 0) MessageTipManager.ShowTips(tipId);
        return inOther;
    }

    static AudioSource s_Music;

    /// <summary>Plays a scene's music (0: none); the music already playing goes on without a restart.</summary>
    public static void PlaySceneMusic(int musicId)
    {
        if (musicId <= 0) return;
        if (s_Music == null) s_Music = new GameObject("SceneMusic").AddComponent<AudioSource>();
        string clip = "Music/" + musicId;
        if (s_Music.isPlaying && s_Music.clip.name == clip) return;
        s_Music.clip = Resources.Load<AudioClip>(clip);
        s_Music.Play();
    }
}

/// <summary>Helpers for rows under a parent.</summary>
public static class UITool
{
    /// <summary>The parent's child at index, shown; a copy of template when there is none yet.</summary>
    public static GameObject GetOrCreateGo(int index, Transform parent, GameObject template)
    {
        GameObject go = index < parent.childCount ? parent.GetChild(index).gameObject : NGUITools.AddChild(parent.gameObject, template);
        go.SetActive(true);
        return go;
    }

    /// <summary>Hides the parent's children from fromIndex on.</summary>
    public static void SetChildActiveFalse(int fromIndex, Transform parent)
    {
        for (int i = fromIndex; i < parent.childCount; i++) parent.GetChild(i).gameObject.SetActive(false);
    }
}
