/*
 * Loads dictionary, item, festival, activity and function tables from memory and sets mission
 * data. It then exercises three festival screens in turn on object trees built in the slot order
 * each logic component is given. Goal rows are filled through FescarnicalItem.InitInfo, then the
 * first row is refilled with each of six goal rows and its go-to button clicked, while registered
 * handlers record the events fired. A score reward row is refreshed at two point totals and after
 * its record bit is set. The fireworks panel is run against a synced server time to show its
 * countdown. UIManager's open and cached UIs, shown tips and s_Events are cleared between cases,
 * so each printed line reflects one case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shark;
using UnityEngine;

/// <summary>
/// The festival screens: goal rows (FescarnicalItem) with their go-to button, a score reward row
/// (FescarnicalRewardItem) and the fireworks panel (FireWorksLogic), on rows written here.
/// </summary>
public static class FestivalDemo
{
    /// <summary>The server time the demo and the tests start from.</summary>
    public static readonly DateTime Now = new DateTime(2026, 2, 1, 20, 0, 0);

    /// <summary>Syncs the server time, as the server would (milliseconds).</summary>
    public static void SyncServerTime(DateTime time) { ServerTimeHelper.CurServerTime = time.Ticks / 10000; }

    /// <summary>An item cell: icon sprite, count label and quality effect.</summary>
    public static GameObject BuildItemCell(string name, GameObject parent)
    {
        // The Quality node becomes object slot 0 of the cell, next to the icon sprite and count
        // label that ItemCell adds.
        GameObject go = ScreenKit.ItemCell(name, parent, "Count");
        ScreenKit.Attr(go).m_lstGameObj.Add(ScreenKit.Node("Quality", go));
        return go;
    }

    /// <summary>A goal row: objects 0 item, 1 (not read), 2 claimed mark, 3 unclaimed mark; label 0 text; button 0 go-to.</summary>
    public static GameObject BuildGoalRow(GameObject parent)
    {
        // Bg fills object slot 1 so the claimed and unclaimed marks land at slots 2 and 3.
        GameObject go = ScreenKit.Node("FescarnicalItem", parent);
        AttributeList attr = ScreenKit.Attr(go);
        attr.m_lstGameObj.Add(BuildItemCell("Item", go));
        attr.m_lstGameObj.Add(ScreenKit.Node("Bg", go));
        attr.m_lstGameObj.Add(ScreenKit.Node("YiLingQu", go));
        attr.m_lstGameObj.Add(ScreenKit.Node("NoLingQu", go));
        attr.m_lstLabel.Add(ScreenKit.Widget<UILabel>("Info", go));
        attr.m_lstUIButton.Add(ScreenKit.Widget<UIButton>("GoBtn", go));
        return go;
    }

    /// <summary>A score reward row: objects 0 item, 1 claim button, 2 claimed mark, 3 gray background; label 0 score.</summary>
    public static GameObject BuildRewardRow(GameObject parent)
    {
        GameObject go = ScreenKit.Node("FescarnicalRewardItem", parent);
        AttributeList attr = ScreenKit.Attr(go);
        // The claim button is created first so the same UIButton can be object slot 1 and button
        // slot 0.
        UIButton claim = ScreenKit.Widget<UIButton>("LingQu", go);
        attr.m_lstGameObj.Add(BuildItemCell("Item", go));
        attr.m_lstGameObj.Add(claim.gameObject);
        attr.m_lstGameObj.Add(ScreenKit.Node("YiLingQu", go));
        // ItemBg is object slot 3; Run later prints the red channel of its color after the claim.
        attr.m_lstGameObj.Add(ScreenKit.Widget<GrayUISprite>("ItemBg", go).gameObject);
        attr.m_lstLabel.Add(ScreenKit.Widget<UILabel>("JiFen", go));
        attr.m_lstUIButton.Add(claim);
        return go;
    }

    /// <summary>The fireworks panel: objects 0 reward grid, 1 reward template (in a hidden pool), 2 fireworks item;
    /// labels 0 countdown, 1 rolls left; button 0 buy.</summary>
    public static GameObject BuildFireWorksPanel()
    {
        GameObject go = ScreenKit.Node("FireWorksPanel", null);
        AttributeList attr = ScreenKit.Attr(go);
        // RewardItem sits under Pool, which is deactivated at the end, so the template stays
        // hidden while the grid and fireworks cell stay active; Describe skips it for that reason.
        GameObject pool = ScreenKit.Node("Pool", go);
        attr.m_lstGameObj.Add(ScreenKit.Widget<UIGrid>("RewardGrid", go).gameObject);
        attr.m_lstGameObj.Add(BuildItemCell("RewardItem", pool));
        attr.m_lstGameObj.Add(BuildItemCell("FireWorks", go));
        pool.SetActive(false);
        attr.m_lstLabel.Add(ScreenKit.Widget<UILabel>("Time", go));
        attr.m_lstLabel.Add(ScreenKit.Widget<UILabel>("LeftCount", go));
        attr.m_lstUIButton.Add(ScreenKit.Widget<UIButton>("BuyBtn", go));
        return go;
    }

    /// <summary>
    /// Filled by the two handlers while they are registered; Run clears it before each go-to click
    /// and prints it afterwards.
    /// </summary>
    static readonly List<string> s_Events = new List<string>();
    static void OnJump(int tab) { s_Events.Add("ActivityJump " + tab); }
    static void OnSwitch() { s_Events.Add("SwitchPanel"); }

    static string UIName(int id)
    {
        // Every public field of UIInfo is unboxed as an int, so each must be an int; when two
        // fields share an id, the first one GetFields returns wins, and an unknown id falls back
        // to its number.
        var field = typeof(UIInfo).GetFields().FirstOrDefault(f => (int)f.GetValue(null) == id);
        return field != null ? field.Name : id.ToString();
    }

    public static void Run()
    {
        FB_StrDictionaryProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 1671001, "活動已結束" }, new object[] { 1671036, "積分" },
            new object[] { 1672001, "擊殺世界Boss {0}/{1}" }, new object[] { 9001, "功能未開啟" }));
        // Only the icon names matter here; the other two slots are 0.
        FB_CommonItemProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 20001, 0, 0, "icon_lingshi" }, new object[] { 20002, 0, 0, "icon_baoxiang" },
            new object[] { 20003, 0, 0, "icon_yanhua" }, new object[] { 20004, 0, 0, "icon_mibao" }));
        // Goal rows: id, ShowItemId, AwardCount, MDId, CountLimit, DicId, ActivityId, LogicId, FuntionOpenID, UIID.
        FB_SYHFestivalCarnivalRewardProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 1, 20001, 5, 51, 5, 1672001, 0, 13, 0, UIInfo.FaQiBossPanle },
            new object[] { 2, 20001, 5, 52, 5, 1672001, 301, 0, 0, 0 },
            new object[] { 3, 20001, 5, 53, 5, 1672001, 302, 1, 0, 0 },
            new object[] { 4, 20002, 1, 54, 5, 1672001, 0, 16, 0, UIInfo.OhterPanel },
            new object[] { 5, 20002, 1, 55, 5, 1672001, 0, 10, 0, UIInfo.QiangHuaPanel },
            new object[] { 6, 20002, 1, 56, 5, 1672001, 0, 11, 40, UIInfo.FaQiBossPanle }));
        // Activity rows hold only an id; goal rows 2 and 3 point at 301 and 302.
        FB_ActivityBaseProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 301 }, new object[] { 302 }));
        // Function 40 maps to dictionary text 9001; goal row 6 has FuntionOpenID 40.
        FB_FunctionBaseProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 40, 9001 }));
        // Only 301 is added to the welfare hall's activity ids, so goal rows 2 and 3 differ in
        // this one respect.
        GameManager.gameManager.PlayerDataPool.FuLiDaTing.ActivityIds.Add(301);
        Missions missions = GameManager.gameManager.MissionManager.Missions;
        // Mission data 51, 52 and 53 are the MDIds of goal rows 1 to 3 (limit 5 each): 3 is below
        // the limit, -1 is negative, and 7 is over it.
        missions.SetMissionData((EMissionDataId)51, 3);
        missions.SetMissionData((EMissionDataId)52, -1);
        missions.SetMissionData((EMissionDataId)53, 7);

        // 1. Goal rows below the limit, at -1 and over the limit.
        GameObject goals = ScreenKit.Node("FestivalGoals", null);
        // The list index is id - 1, so items[0] is goal row 1; the loop reuses it below.
        var items = new List<FescarnicalItem>();
        for (int id = 1; id <= 3; id++)
        {
            items.Add(ScreenKit.Attach<FescarnicalItem>(BuildGoalRow(goals)));
            items[id - 1].InitInfo(FB_SYHFestivalCarnivalRewardProvider.Instance.GetDataById(id));
        }
        Console.WriteLine("Goal rows at 3 of 5, -1 and 7 of 5:");
        Console.Write(ScreenKit.Describe(goals));

        // 2. The go-to button, on each kind of row.
        CEventManager.Instance.RegisterEvent<int>(EEventType.Event_ActivityJump, OnJump);
        // The switch-panel event carries no argument, so the non-generic overload is used.
        CEventManager.Instance.RegisterEvent(EEventType.Event_SwitchPanel, OnSwitch);
        string[] kinds = { "world boss", "welfare-hall activity", "daily-trial activity (boss panel open, 99 cached)", "treasure hunt", "strengthen", "locked personal boss" };
        for (int id = 1; id <= 6; id++)
        {
            // Each pass starts from no open UIs, an empty cache and no events, so one row's go-to
            // result does not carry into the next.
            UIManager.OpenUIs.Clear();
            UIManager.ClearAllCacheUI();
            s_Events.Clear();
            // Only for goal row 3 is FaQiBossPanle opened and 99 cached before the click, so the
            // print shows how the go-to treats an open panel and an existing cache entry.
            if (id == 3)
            {
                UIManager.ShowUI(UIInfo.FaQiBossPanle);
                UIManager.AddCacheUIInfo(99);
            }
            // Only the first row is reused; its button is found by the name GoBtn under child 0.
            items[0].InitInfo(FB_SYHFestivalCarnivalRewardProvider.Instance.GetDataById(id));
            ScreenKit.Click(goals.transform.GetChild(0).Find("GoBtn"));
            // The cached column joins CacheUIInfo with every value list in CacheUIInfoToUI.
            Console.WriteLine("  go-to " + kinds[id - 1] + ": open " + string.Join(", ", UIManager.OpenUIs.Select(UIName))
                + "; cached " + string.Join(", ", UIManager.CacheUIInfo.Concat(UIManager.CacheUIInfoToUI.SelectMany(p => p.Value)))
                + "; events " + string.Join(", ", s_Events) + "; tips " + string.Join(", ", MessageTipManager.ShownTips));
            // PrintOutside is not called in this loop, so the tips are cleared here before the
            // next row.
            MessageTipManager.ShownTips.Clear();
        }
        // Both handlers are unregistered so later screens cannot add to s_Events.
        CEventManager.Instance.UnRegisterEvent<int>(EEventType.Event_ActivityJump, OnJump);
        CEventManager.Instance.UnRegisterEvent(EEventType.Event_SwitchPanel, OnSwitch);
        UnityEngine.Object.Destroy(goals);
        UIManager.OpenUIs.Clear();
        UIManager.ClearAllCacheUI();

        // 3. A score reward row (ScoreLimit 100) at 60 points, at 120 with its bit clear, then claimed.
        FB_SYHFestivalCarnivalMissionProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 3, 100, 20002 }));
        // Points come from EMDI_PersonDiscountRechargeCount; 60 is below the limit of 100.
        missions.SetMissionData(EMissionDataId.EMDI_PersonDiscountRechargeCount, 60);
        Console.WriteLine("Score reward row (100 points, bit 3):");
        GameObject reward = BuildRewardRow(null);
        FescarnicalRewardItem rewardItem = ScreenKit.Attach<FescarnicalRewardItem>(reward);
        rewardItem.InitInfo(FB_SYHFestivalCarnivalMissionProvider.Instance.GetDataById(3));
        Console.WriteLine("  60 of 100 points: claim button shown " + reward.transform.Find("LingQu").gameObject.activeSelf
            + ", claimed mark shown " + reward.transform.Find("YiLingQu").gameObject.activeSelf);
        // Raising the points to 120 needs UpdateShopInfo to refresh the row; InitInfo is not
        // called again.
        missions.SetMissionData(EMissionDataId.EMDI_PersonDiscountRechargeCount, 120);
        rewardItem.UpdateShopInfo();
        Console.Write(ScreenKit.Describe(reward));
        ScreenKit.Click(reward.transform.Find("LingQu"));
        // After the click, the record is set by hand to 1 << 3 = 8, marking bit 3 as claimed, as
        // the server would.
        missions.SetMissionData(EMissionDataId.EMDI_FesRewardRecord, 1 << 3);
        rewardItem.UpdateShopInfo();
        Console.WriteLine("  claimed: claim button shown " + reward.transform.Find("LingQu").gameObject.activeSelf
            + ", background color " + reward.transform.Find("ItemBg").GetComponent<UISprite>().color.r);
        Console.Write(ScreenKit.Describe(reward));
        ScreenKit.PrintOutside();
        UnityEngine.Object.Destroy(reward);

        // 4. The fireworks panel: round 2 at world level 60, 300 rolls done.
        FB_SYHXianYuShengHuiBaseProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 2 }));
        // Award rows: id, ParmSec (round), XianYuId, LevelLimit, AwardIdex, ShowItemList.
        FB_SYHXianYuShengHuiAwardProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 1, 2, 2, 0, 11, new[] { 20001 } },
            new object[] { 2, 2, 2, 50, 12, new[] { 20002, 0, 20004 } },
            new object[] { 3, 2, 2, 100, 13, new[] { 20001 } },
            new object[] { 4, 1, 2, 50, 11, new[] { 20001 } }));
        // Bonus rows map the award rows' AwardIdex values 11, 12 and 13 to item lists.
        FB_SYHBonusByStageProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 11, new[] { 20001 } }, new object[] { 12, new[] { 20003, 20004 } }, new object[] { 13, new[] { 20001 } }));
        ServerConfig cfg = GameManager.gameManager.ServerCfg;
        cfg.ActivityFireWorksStart = Now.AddDays(-1);
        // The end is one day, three hours and five minutes after Now.
        cfg.ActivityFireWorksEnd = Now.AddDays(1).AddHours(3).AddMinutes(5);
        cfg.ActivityFireWorksWorldLvl = 60;
        cfg.ActivityFireWorksAwardIndex = 2;
        // 300 rolls are stored in EMDI_XianYuSHActivity1.
        missions.SetMissionData(EMissionDataId.EMDI_XianYuSHActivity1, 300);
        // The server time is synced before the panel is built, and the first frame advances one
        // second.
        SyncServerTime(Now);
        Console.WriteLine("Fireworks panel (round 2, world level 60, 300 rolls), after 1 s, then buy 10:");
        GameObject panel = BuildFireWorksPanel();
        ScreenKit.Attach<FireWorksLogic>(panel);
        ScreenKit.Frames(1, 1f);
        Console.Write(ScreenKit.Describe(panel));
        ScreenKit.Click(panel.transform.Find("BuyBtn"));
        // Event_SetBuyFireWorks is fired with 10 right after the buy click, giving the purchase
        // count.
        CEventManager.Instance.FireEvent(EEventType.Event_SetBuyFireWorks, 10);
        ScreenKit.PrintOutside();
        UILabel time = panel.transform.Find("Time").GetComponent<UILabel>();
        // End minus 2 h minus 61 s is 2 h 1 min 1 s before the end; three one-second frames
        // follow.
        SyncServerTime(cfg.ActivityFireWorksEnd.AddHours(-2).AddSeconds(-61));
        for (int i = 0; i < 3; i++)
        {
            ScreenKit.Frames(1, 1f);
            Console.WriteLine("  server syncs 2h 1m before the end, +" + (i + 1) + "s: \"" + time.text + "\"");
        }
        // Four one-second frames from 3 s before the end carry the clock past the end time.
        SyncServerTime(cfg.ActivityFireWorksEnd.AddSeconds(-3));
        for (int i = 0; i < 4; i++)
        {
            ScreenKit.Frames(1, 1f);
            Console.WriteLine("  server syncs 3s before the end, +" + (i + 1) + "s: \"" + time.text + "\"");
        }
        // The panel is destroyed, one frame runs, and the open UIs from the go-to clicks are
        // cleared before the next screen.
        UnityEngine.Object.Destroy(panel);
        ScreenKit.Frames(1);
        UIManager.OpenUIs.Clear();
    }
}
