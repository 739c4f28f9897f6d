using System;
using System.Collections.Generic;
using System.Linq;
using GameServerStandIn;
using Shark;
using UnityEngine;
using Xunit;

public class FestivalTests
{
    /// <summary>
    /// Filled by the two handlers while they are registered; GoTo clears it before each click.
    /// </summary>
    readonly List<string> m_Events = new List<string>();
    void OnJump(int tab) { m_Events.Add("jump " + tab); }
    void OnSwitch() { m_Events.Add("switch"); }

    /// <summary>
    /// The counters the widgets read: goal progress, roll counts, recharge score and the claim
    /// record.
    /// </summary>
    static Missions Missions { get { return GameManager.gameManager.MissionManager.Missions; } }

    /// <summary>
    /// Destroy only queues the root; one frame carries out the removal.
    /// </summary>
    static void Destroy(GameObject root)
    {
        UnityEngine.Object.Destroy(root);
        ScreenKit.Frames(1);
    }

    /// <summary>
    /// Transform.Find returns null for a missing path, so a wrong path fails here with a
    /// NullReferenceException.
    /// </summary>
    static GameObject Child(GameObject root, string path) { return root.transform.Find(path).gameObject; }

    static string Text(GameObject root, string path) { return Child(root, path).GetComponent<UILabel>().text; }

    // Goal rows: id, ShowItemId, AwardCount, MDId, CountLimit, DicId, ActivityId, LogicId, FuntionOpenID, UIID.
    static void GoalRows(params object[][] rows)
    {
        FB_SYHFestivalCarnivalRewardProvider.Instance.LoadFromMemory(FBTableWriter.Build(rows));
        FB_StrDictionaryProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 500, "done {0}/{1}" }, new object[] { 9001, "locked" }));
    }

    /// <summary>
    /// Looks the row up by id and hands it to InitInfo after attaching, so the widget shows it at
    /// once.
    /// </summary>
    static GameObject GoalRow(int rewardId, out FescarnicalItem item)
    {
        GameObject root = FestivalDemo.BuildGoalRow(null);
        item = ScreenKit.Attach<FescarnicalItem>(root);
        item.InitInfo(FB_SYHFestivalCarnivalRewardProvider.Instance.GetDataById(rewardId));
        return root;
    }

    /// <summary>Clicks the row's go-to button after clearing the open UIs, cache and events; returns what happened.</summary>
    string GoTo(int rewardId)
    {
        FescarnicalItem item;
        GameObject root = GoalRow(rewardId, out item);
        UIManager.OpenUIs.Clear();
        UIManager.ClearAllCacheUI();
        m_Events.Clear();
        // Handlers are registered only around the click, so events raised elsewhere, such as
        // during Destroy, are not recorded.
        CEventManager.Instance.RegisterEvent<int>(EEventType.Event_ActivityJump, OnJump);
        CEventManager.Instance.RegisterEvent(EEventType.Event_SwitchPanel, OnSwitch);
        ScreenKit.Click(Child(root, "GoBtn"));
        CEventManager.Instance.UnRegisterEvent<int>(EEventType.Event_ActivityJump, OnJump);
        CEventManager.Instance.UnRegisterEvent(EEventType.Event_SwitchPanel, OnSwitch);
        Destroy(root);
        // Panel-to-values cache entries are written as panel:values straight after the cached ids,
        // as in the QiangHua case of the logic-id test.
        string toUI = string.Join(",", UIManager.CacheUIInfoToUI.Select(p => p.Key + ":" + string.Join(",", p.Value)));
        return "open " + string.Join(",", UIManager.OpenUIs) + "; cache " + string.Join(",", UIManager.CacheUIInfo) + toUI
            + "; " + string.Join(",", m_Events);
    }

    [Fact]
    public void GoalRowShowsItsRewardProgressAndText()
    {
        TestData.NewGame();
        // Item 20001 carries icon_a. Goal row 1 shows it with award count 6 and reads mission 51
        // against a limit of 5 through text 500, so progress 3 reads "done 3/5".
        FB_CommonItemProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 20001, 0, 0, "icon_a" }));
        GoalRows(new object[] { 1, 20001, 6, 51, 5, 500 });
        Missions.SetMissionData((EMissionDataId)51, 3);
        FescarnicalItem item;
        GameObject root = GoalRow(1, out item);
        Assert.Equal("icon_a", Child(root, "Item/Icon").GetComponent<UISprite>().spriteName);
        Assert.Equal("6", Text(root, "Item/Count"));
        Assert.Equal("done 3/5", Text(root, "Info"));
        // Below the limit NoLingQu shows and the claimed mark YiLingQu stays hidden.
        Assert.True(Child(root, "NoLingQu").activeSelf);
        Assert.False(Child(root, "YiLingQu").activeSelf);
        Destroy(root);
    }

    [Fact]
    public void GoToAWelfareHallActivityOpensTheActivityPanelOnTab56()
    {
        TestData.NewGame();
        GoalRows(new object[] { 1, 0, 0, 0, 5, 500, 301 }, new object[] { 2, 0, 0, 0, 5, 500, 302 });
        FB_ActivityBaseProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 301 }, new object[] { 302 }));
        // Activity 301 is in the welfare hall list, so its click jumps to tab 56; 302 is not, so
        // it jumps by its own id. Both open OtherActivityPanel and cache nothing.
        GameManager.gameManager.PlayerDataPool.FuLiDaTing.ActivityIds.Add(301);
        Assert.Equal("open " + UIInfo.OtherActivityPanel + "; cache ; jump 56", GoTo(1));
        Assert.Equal("open " + UIInfo.OtherActivityPanel + "; cache ; jump 302", GoTo(2));
    }

    [Fact]
    public void ARewardRowAtItsScoreIsClaimableWithOneEffectAndClaimSendsItsIndex()
    {
        TestData.NewGame();
        // Mission row 3 needs score 100 and shows item 20002; text 1671036 is the suffix after the
        // score.
        FB_SYHFestivalCarnivalMissionProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 3, 100, 20002 }));
        FB_StrDictionaryProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 1671036, " pts" }));
        // A recharge count equal to the score is enough to make the row claimable.
        Missions.SetMissionData(EMissionDataId.EMDI_PersonDiscountRechargeCount, 100);
        GameObject root = FestivalDemo.BuildRewardRow(null);
        FescarnicalRewardItem item = ScreenKit.Attach<FescarnicalRewardItem>(root);
        item.InitInfo(FB_SYHFestivalCarnivalMissionProvider.Instance.GetDataById(3));
        item.UpdateShopInfo();
        Assert.Equal("100 pts", Text(root, "JiFen"));
        Assert.True(Child(root, "LingQu").activeSelf);
        Assert.False(Child(root, "YiLingQu").activeSelf);
        // The claim button holds exactly one child, its single effect.
        Assert.Equal(1, Child(root, "LingQu").transform.childCount);
        // Claiming sends a solstice GetByIndex request whose index is the row id, 3.
        ScreenKit.Click(Child(root, "LingQu"));
        var msg = (CG_TimeLimitActivity_Ask)Assert.Single(GameServer.Received);
        Assert.Equal((int)ETimeLimitActivity.ETimeLimit_Solstice, msg.TimeLimitActivityId);
        Assert.Equal((int)ESolsticeReqType.ESolsticeReq_GetByIndex, msg.ReqType);
        Assert.Equal(3, msg.SelectIndex);
        Destroy(root);
    }

    /// <summary>
    /// In round 2, the XianYuId 2 rows (ids 3 to 6) need levels 10, 50, 80 and 20. AwardIdex links
    /// an award row to a stage bonus row; 16 has none.
    /// </summary>
    static void FireWorksRows()
    {
        FB_SYHXianYuShengHuiBaseProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 2 }));
        // Award rows: id, ParmSec (round), XianYuId, LevelLimit, AwardIdex, ShowItemList.
        FB_SYHXianYuShengHuiAwardProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 1, 1, 2, 0, 11, new[] { 101 } },
            new object[] { 2, 2, 1, 0, 12, new[] { 102 } },
            new object[] { 3, 2, 2, 10, 13, new[] { 103 } },
            new object[] { 4, 2, 2, 50, 14, new[] { 104, 0, 105 } },
            new object[] { 5, 2, 2, 80, 15, new[] { 106 } },
            new object[] { 6, 2, 2, 20, 16, new[] { 107 } }));
        FB_SYHBonusByStageProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 13, new[] { 203 } }, new object[] { 14, new[] { 204, 999 } }, new object[] { 15, new[] { 205 } }));
        FB_CommonItemProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 104, 0, 0, "i104" }, new object[] { 103, 0, 0, "i103" }, new object[] { 203, 0, 0, "i203" },
            new object[] { 105, 0, 0, "i105" }, new object[] { 204, 0, 0, "i204" }));
        FB_StrDictionaryProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 1671001, "ended" }));
    }

    /// <summary>An open event (round 2) ending at end, seen at FestivalDemo.Now; the panel after its first second.</summary>
    static GameObject FireWorksPanel(int worldLevel, int rolls, DateTime end)
    {
        ServerConfig cfg = GameManager.gameManager.ServerCfg;
        cfg.ActivityFireWorksStart = FestivalDemo.Now.AddHours(-1);
        cfg.ActivityFireWorksEnd = end;
        cfg.ActivityFireWorksWorldLvl = worldLevel;
        cfg.ActivityFireWorksAwardIndex = 2;
        Missions.SetMissionData(EMissionDataId.EMDI_XianYuSHActivity1, rolls);
        FestivalDemo.SyncServerTime(FestivalDemo.Now);
        GameObject root = FestivalDemo.BuildFireWorksPanel();
        ScreenKit.Attach<FireWorksLogic>(root);
        return root;
    }

    static string Pool(GameObject root)
    {
        Transform grid = root.transform.Find("RewardGrid");
        // Pool icons in grid order; an empty grid gives an empty string.
        return string.Join(",", Enumerable.Range(0, grid.childCount).Select(i => grid.GetChild(i).Find("Icon").GetComponent<UISprite>().spriteName));
    }

    [Fact]
    public void FireWorksPanelShowsTheRoundsPoolCountdownAndRollsLeftAndBuys()
    {
        TestData.NewGame();
        FireWorksRows();
        // Level 60 keeps row 4 (level 50) and its stage bonus 14; the end lies 1 day 3 hours 5
        // minutes ahead.
        GameObject root = FireWorksPanel(60, 300, FestivalDemo.Now.AddDays(1).AddHours(3).AddMinutes(5));
        // The 0 in row 4's list {104, 0, 105} leaves no icon in the pool.
        Assert.Equal("i104,i105", Pool(root));
        Assert.Equal("i204", Child(root, "FireWorks/Icon").GetComponent<UISprite>().spriteName);
        // 300 rolls: 300 % 125 = 50, so 125 - 50 = 75 remain.
        Assert.Equal("75次後必得盛會秘寶", Text(root, "LeftCount"));
        // The countdown stays empty until the panel's first second passes.
        Assert.Equal("", Text(root, "Time"));
        ScreenKit.Frames(1, 1f);
        // After one second, 1 day 3 hours 4 minutes 59 seconds are left, shown as days and hours
        // only.
        Assert.Equal("1天3小時", Text(root, "Time"));
        // Buy only opens the buy-times panel; the count arrives later as an Event_SetBuyFireWorks
        // event.
        ScreenKit.Click(Child(root, "BuyBtn"));
        Assert.Equal(new[] { UIInfo.FuWenBuyTimesPanel }, UIManager.OpenUIs);
        CEventManager.Instance.FireEvent(EEventType.Event_SetBuyFireWorks, 10);
        var msg = (CG_TimeLimitActivity_Ask)Assert.Single(GameServer.Received);
        Assert.Equal((int)ETimeLimitActivity.ETimeLimit_XianYu, msg.TimeLimitActivityId);
        Assert.Equal(10, msg.BuyNum);
        Destroy(root);
        // After Destroy the panel no longer answers the event, so no second request is sent.
        CEventManager.Instance.FireEvent(EEventType.Event_SetBuyFireWorks, 5);
        Assert.Single(GameServer.Received);
    }

    [Fact]
    public void ProgressIsClampedToTheLimitAndMinusOneShowsTheLimitWithTheClaimedMark()
    {
        TestData.NewGame();
        GoalRows(new object[] { 1, 0, 0, 51, 5, 500 }, new object[] { 2, 0, 0, 52, 5, 500 }, new object[] { 3, 0, 0, 53, 5, 500 });
        // 7 is clamped to the limit 5 and 5 is shown as is. -1 shows the limit together with the
        // claimed mark, and NoLingQu is off for all three.
        Missions.SetMissionData((EMissionDataId)51, 7);
        Missions.SetMissionData((EMissionDataId)52, 5);
        Missions.SetMissionData((EMissionDataId)53, -1);
        FescarnicalItem item;
        foreach (int id in new[] { 1, 2, 3 })
        {
            GameObject root = GoalRow(id, out item);
            Assert.Equal("done 5/5", Text(root, "Info"));
            Assert.False(Child(root, "NoLingQu").activeSelf);
            Assert.Equal(id == 3, Child(root, "YiLingQu").activeSelf);
            Destroy(root);
        }
    }

    [Fact]
    public void GoToWithoutAnActivityPicksTheFeatureByLogicId()
    {
        TestData.NewGame();
        int boss = UIInfo.FaQiBossPanle, other = UIInfo.OhterPanel;
        // Rows 1 to 8 differ only in LogicId and UIID, with no activity and no function lock.
        GoalRows(new object[] { 1, 0, 0, 0, 5, 500, 0, 13, 0, boss }, new object[] { 2, 0, 0, 0, 5, 500, 0, 11, 0, boss },
            new object[] { 3, 0, 0, 0, 5, 500, 0, 17, 0, boss }, new object[] { 4, 0, 0, 0, 5, 500, 0, 15, 0, other },
            new object[] { 5, 0, 0, 0, 5, 500, 0, 12, 0, other }, new object[] { 6, 0, 0, 0, 5, 500, 0, 14, 0, UIInfo.ExpPanel },
            new object[] { 7, 0, 0, 0, 5, 500, 0, 10, 0, 0 }, new object[] { 8, 0, 0, 0, 5, 500, 0, 2, 0, boss });
        // Logic ids 13, 11 and 17 open the boss panel and cache 1, 4 and 3. 15 opens the other
        // panel, caches EPT_FuWenXunBao and fires the switch event, while 12 opens it with no
        // cache. 14 opens the exp panel, 10 opens the QiangHua panel with TianGong cached for it
        // despite UIID 0, and 2 does nothing.
        Assert.Equal("open " + boss + "; cache 1; ", GoTo(1));
        Assert.Equal("open " + boss + "; cache 4; ", GoTo(2));
        Assert.Equal("open " + boss + "; cache 3; ", GoTo(3));
        Assert.Equal("open " + other + "; cache " + (int)EOhterPanelType.EPT_FuWenXunBao + "; switch", GoTo(4));
        Assert.Equal("open " + other + "; cache ; ", GoTo(5));
        Assert.Equal("open " + UIInfo.ExpPanel + "; cache ; ", GoTo(6));
        Assert.Equal("open " + UIInfo.QiangHuaPanel + "; cache " + UIInfo.QiangHuaPanel + ":" + (int)EQiangHuaType.QH_TianGong + "; ", GoTo(7));
        Assert.Equal("open ; cache ; ", GoTo(8));
    }

    [Fact]
    public void AJumpToTheDailyTrialClosesTheBossPanelAndClearsCachedUIFirst()
    {
        TestData.NewGame();
        // Row 1's activity 302 has an activity row; row 2's activity 303 has none.
        GoalRows(new object[] { 1, 0, 0, 0, 5, 500, 302, 1 }, new object[] { 2, 0, 0, 0, 5, 500, 303, 1 });
        FB_ActivityBaseProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 302 }));
        FescarnicalItem item;
        GameObject root = GoalRow(1, out item);
        // Both caches and the boss panel are set before the click to show that the click clears
        // them.
        UIManager.ShowUI(UIInfo.FaQiBossPanle);
        UIManager.AddCacheUIInfo(99);
        UIManager.AddCacheUIInfoToUI(UIInfo.QiangHuaPanel, 2);
        CEventManager.Instance.RegisterEvent<int>(EEventType.Event_ActivityJump, OnJump);
        ScreenKit.Click(Child(root, "GoBtn"));
        CEventManager.Instance.UnRegisterEvent<int>(EEventType.Event_ActivityJump, OnJump);
        Assert.Equal(new[] { UIInfo.OtherActivityPanel }, UIManager.OpenUIs);
        Assert.Empty(UIManager.CacheUIInfo);
        Assert.Empty(UIManager.CacheUIInfoToUI);
        Assert.Equal(new[] { "jump 302" }, m_Events);
        Destroy(root);
        // An activity without its row does nothing.
        Assert.Equal("open ; cache ; ", GoTo(2));
    }

    [Fact]
    public void ALockedFunctionShowsItsTipAndOpensNothing()
    {
        TestData.NewGame();
        // Rows 1 and 2 need function 40, whose row names tip 9001; row 3 needs function 41, which
        // has no row.
        GoalRows(new object[] { 1, 0, 0, 0, 5, 500, 301, 0, 40 }, new object[] { 2, 0, 0, 0, 5, 500, 0, 13, 40, UIInfo.FaQiBossPanle },
            new object[] { 3, 0, 0, 0, 5, 500, 0, 13, 41, UIInfo.FaQiBossPanle });
        FB_ActivityBaseProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 301 }));
        FB_FunctionBaseProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 40, 9001 }));
        Assert.Equal("open ; cache ; ", GoTo(1));
        Assert.Equal("open ; cache ; ", GoTo(2));
        Assert.Equal(new[] { "locked", "locked" }, MessageTipManager.ShownTips);
        // Without its function row the tip is left out.
        Assert.Equal("open ; cache ; ", GoTo(3));
        Assert.Equal(2, MessageTipManager.ShownTips.Count);
        // Opening function 40 lets row 2 act as in the logic-id test.
        GameManager.gameManager.PlayerDataPool.FunctionOpen.SetBitFlag(40, true);
        Assert.Equal("open " + UIInfo.FaQiBossPanle + "; cache 1; ", GoTo(2));
    }

    [Fact]
    public void TheClaimRecordBitIsTheRowsIdAndCountsOnlyAtTheScore()
    {
        TestData.NewGame();
        // Rows 3 and 0 both need score 100.
        FB_SYHFestivalCarnivalMissionProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 3, 100, 0 }, new object[] { 0, 100, 0 }));
        GameObject root = FestivalDemo.BuildRewardRow(null);
        FescarnicalRewardItem item = ScreenKit.Attach<FescarnicalRewardItem>(root);
        Func<string> marks = () => (Child(root, "LingQu").activeSelf ? "claim" : "") + (Child(root, "YiLingQu").activeSelf ? "claimed" : "");
        Missions.SetMissionData(EMissionDataId.EMDI_PersonDiscountRechargeCount, 99);
        // Record 8 sets bit 3 only; with a score of 99, below 100, neither mark shows.
        Missions.SetMissionData(EMissionDataId.EMDI_FesRewardRecord, 8);
        item.InitInfo(FB_SYHFestivalCarnivalMissionProvider.Instance.GetDataById(3));
        Assert.Equal("", marks());
        Missions.SetMissionData(EMissionDataId.EMDI_PersonDiscountRechargeCount, 150);
        // At 150 with record 4 (bit 2), row 3 is claimable; record 8 then sets bit 3 and marks it
        // claimed.
        Missions.SetMissionData(EMissionDataId.EMDI_FesRewardRecord, 4);
        item.UpdateShopInfo();
        Assert.Equal("claim", marks());
        Missions.SetMissionData(EMissionDataId.EMDI_FesRewardRecord, 8);
        item.UpdateShopInfo();
        Assert.Equal("claimed", marks());
        // A claimed row dims its background to red 0.5 and hides the quality frame.
        Assert.Equal(0.5f, Child(root, "ItemBg").GetComponent<UISprite>().color.r);
        Assert.False(Child(root, "Item/Quality").activeSelf);
        // Row 0 reads bit 0: record 8 leaves it clear, so the row is claimable, and record 1 sets
        // it.
        item.InitInfo(FB_SYHFestivalCarnivalMissionProvider.Instance.GetDataById(0));
        Assert.Equal("claim", marks());
        Missions.SetMissionData(EMissionDataId.EMDI_FesRewardRecord, 1);
        item.UpdateShopInfo();
        Assert.Equal("claimed", marks());
        Destroy(root);
    }

    [Fact]
    public void ThePoolIsTheRoundsLastRowWhoseLevelTheWorldLevelMeets()
    {
        TestData.NewGame();
        FireWorksRows();
        DateTime end = FestivalDemo.Now.AddDays(1);
        // Round 2, XianYuId 2 rows by level: 10, 50, 80, 20 (level 60 keeps the 50 row: the search stops at 80).
        GameObject root = FireWorksPanel(10, 0, end);
        // Level 10 meets only the first row, so row 3 and stage bonus 13 are used.
        Assert.Equal("i103", Pool(root));
        Assert.Equal("i203", Child(root, "FireWorks/Icon").GetComponent<UISprite>().spriteName);
        Destroy(root);
        // The level-0 rows of round 1 and of XianYuId 1 are passed over.
        root = FireWorksPanel(5, 0, end);
        Assert.Equal(0, root.transform.Find("RewardGrid").childCount);
        Assert.Equal("", Text(root, "LeftCount"));
        Destroy(root);
        // Above every level the last row (20) is kept; without its stage bonus row nothing is built.
        root = FireWorksPanel(90, 0, end);
        Assert.Equal(0, root.transform.Find("RewardGrid").childCount);
        Assert.Equal("", Child(root, "FireWorks/Icon").GetComponent<UISprite>().spriteName);
        Destroy(root);
        // A closed event builds nothing.
        root = FireWorksPanel(60, 0, FestivalDemo.Now);
        Assert.Equal(0, root.transform.Find("RewardGrid").childCount);
        Destroy(root);
    }

    [Fact]
    public void TheCountdownShowsTheTwoLargestUnitsThenTheEndText()
    {
        TestData.NewGame();
        FireWorksRows();
        DateTime end = FestivalDemo.Now.AddDays(2);
        GameObject root = FireWorksPanel(60, 0, end);
        // 1.02:03:05 shows days and hours, 3 minutes 2 seconds shows minutes only, 1 hour 9
        // seconds keeps the zero minutes, and a negative remainder shows text 1671001.
        var cases = new[] { (TimeSpan.Parse("1.02:03:05"), "1天2小時"), (TimeSpan.Parse("00:03:02"), "3分鐘"),
            (TimeSpan.Parse("01:00:09"), "1小時0分鐘"), (TimeSpan.FromSeconds(-1), "ended") };
        foreach (var c in cases)
        {
            // Syncing to end - span - 1 second and then running one one-second frame leaves
            // exactly span remaining.
            FestivalDemo.SyncServerTime(end - c.Item1 - TimeSpan.FromSeconds(1));
            ScreenKit.Frames(1, 1f);
            Assert.Equal(c.Item2, Text(root, "Time"));
        }
        Destroy(root);
    }

    [Fact]
    public void RollsLeftCountToTheNextMultipleOf125()
    {
        TestData.NewGame();
        FireWorksRows();
        // Rolls left is 125 - rolls % 125: 0 gives 125, 124 gives 1, 250 gives 125 and 251 gives
        // 124.
        foreach (var c in new[] { (0, 125), (124, 1), (250, 125), (251, 124) })
        {
            GameObject root = FireWorksPanel(60, c.Item1, FestivalDemo.Now.AddDays(1));
            Assert.Equal(c.Item2 + "次後必得盛會秘寶", Text(root, "LeftCount"));
            Destroy(root);
        }
    }
}
