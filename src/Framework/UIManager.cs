using System.Collections.Generic;
using UnityEngine;

/// <summary>Ids of the game's UIs.</summary>
public static class UIInfo
{
    public const int LoadingWindow = 101;
    public const int RegisterWindow = 102;
    public const int RechargePanel = 103;
    public const int FlashDaTingPanel = 104;
    public const int FlashSuperVipPanel = 105;
    public const int LuckeyRollActivity = 106;
    public const int OtherActivityPanel = 107;
    public const int FaQiBossPanle = 108;
    public const int OhterPanel = 109;
    public const int QiangHuaPanel = 110;
    public const int DiscountShopPanel = 111;
    public const int QiYuanPanel = 112;
    public const int FuWenBuyTimesPanel = 113;
    public const int ExpPanel = 114;
    public const int ExpPotionPanel2 = 115;
    public const int ItemTipsPanel = 116;
    public const int ResLoadMsgBox = 117;
}

/// <summary>
/// Keeps which UIs are open and the info cached for the next UI to read. Loading a UI's prefab is
/// the engine's part; once shown, the show callback gets success and the parameter.
/// </summary>
public static class UIManager
{
    public delegate void OnOpenUI(bool bSuccess, object[] param);

    /// <summary>The open UIs, in the order they were opened.</summary>
    public static readonly List<int> OpenUIs = new List<int>();
    /// <summary>Info cached for the next UI opened (e.g. its sub-tab).</summary>
    public static readonly List<int> CacheUIInfo = new List<int>();
    /// <summary>Info cached for a given UI.</summary>
    public static readonly Dictionary<int, List<int>> CacheUIInfoToUI = new Dictionary<int, List<int>>();

    public static void ShowUI(int uiId) { ShowUI(uiId, null, null); }

    public static void ShowUI(int uiId, OnOpenUI callback) { ShowUI(uiId, callback, null); }

    public static void ShowUI(int uiId, OnOpenUI callback, object param)
    {
        if (!OpenUIs.Contains(uiId)) OpenUIs.Add(uiId);
        if (callback != null) callback(true, new object[] { param });
    }

    public static void CloseUI(int uiId) { CloseUI(uiId, false); }

    /// <summary>Closes the UI; bClearCache also drops the info cached for it.</summary>
    public static void CloseUI(int uiId, bool bClearCache)
    {
        OpenUIs.Remove(uiId);
        if (bClearCache) CacheUIInfoToUI.Remove(uiId);
    }

    public static void AddCacheUIInfo(int info) { CacheUIInfo.Add(info); }

    public static void AddCacheUIInfoToUI(int uiId, int info)
    {
        List<int> list;
        if (!CacheUIInfoToUI.TryGetValue(uiId, out list)) CacheUIInfoToUI[uiId] = list = new List<int>();
        list.Add(info);
    }

    public static void ClearAllCacheUI()
    {
        CacheUIInfo.Clear();
        CacheUIInfoToUI.Clear();
    }

    public static GameObject CreateEmptyNode(GameObject parent)
    {
        var go = new GameObject("EmptyNode");
        go.transform.SetParent(parent.transform);
        return go;
    }

    public static void SetSprite(UISprite sprite, string spriteName) { sprite.spriteName = spriteName; }

    public static void SetLabel(UILabel label, string text) { label.text = text; }
}

public static class UIChecker
{
    /// <summary>Sets the object's active state when it exists and differs.</summary>
    public static void SetActive(GameObject go, bool active)
    {
        if (go != null && go.activeSelf != active) go.SetActive(active);
    }
}
