/*
 * Tests for the lucky roll activity panel. Each test resets state with TestData.NewGame, writes
 * mission rows through M and LuckyRollDemo.WriteRows, sets progress on Data, then opens the panel
 * with Open, which shows the UI entry, builds the panel and attaches LuckyRollActivityTip. Rows
 * are read back through Text, Shown and Buttons, and clicks go through LuckyRollDemo.Click or
 * ScreenKit.Click. Progress changed after opening reaches the rows only when
 * Event_ActivityAllPeopleUpdate is fired. Every test ends with Close, which destroys the panel and
 * then runs one frame, because Unity defers Object.Destroy to the end of the frame.
 */
using System.Linq;
using GameServerStandIn;
using Shark;
using UnityEngine;
using Xunit;

public class LuckyRollTests
{
    /// <summary>A mission row: { ID, RewardItem, RewardCount, StrId, LogicType, TypeParam, FunctionId, UIInfoId, Param }.</summary>
    static object[] M(int id, int count, int logic = 1, int typeParam = 0, int function = 0, int ui = 0, int param = 0)
    {
        // Logic type 23 gets the vitality text and 24 the consumption text. Any other value gets
        // the login text, which is what produces the three Desc forms the tests assert.
        int text = logic == 23 ? LuckyRollDemo.VitalityText : logic == 24 ? LuckyRollDemo.ConsumeText : LuckyRollDemo.LoginText;
        // Every row rewards the same LuckyRollDemo.RewardItem, so only the id, the count and the
        // logic fields differ between rows.
        return new object[] { id, LuckyRollDemo.RewardItem, count, text, logic, typeParam, function, ui, param };
    }

    static LuckyRollNewData Data { get { return GameManager.gameManager.PlayerDataPool.LuckyRollNewData; } }

    /// <summary>
    /// placedRows is how many row objects the grid already holds before the tip script is attached,
    /// and 0 gives an empty grid. The UI entry is shown first so that closing can be seen removing
    /// it from UIManager.OpenUIs.
    /// </summary>
    static GameObject Open(int placedRows)
    {
        UIManager.ShowUI(UIInfo.LuckeyRollActivity);
        GameObject panel = LuckyRollDemo.BuildPanel(placedRows);
        ScreenKit.Attach<LuckyRollActivityTip>(panel);
        return panel;
    }

    static string Text(GameObject row, string name) { return row.transform.Find(name).GetComponent<UILabel>().text; }
    static bool Shown(GameObject row, string name) { return row.transform.Find(name).gameObject.activeSelf; }

    /// <summary>
    /// The visible state widgets are joined in the fixed order GoToBtn, GetBtn, Claimed. An empty
    /// string means none of them is shown.
    /// </summary>
    static string Buttons(GameObject row)
    {
        return string.Join(",", new[] { "GoToBtn", "GetBtn", "Claimed" }.Where(n => Shown(row, n)));
    }

    static void Close(GameObject panel)
    {
        Object.Destroy(panel);
        ScreenKit.Frames(1);
    }

    [Fact]
    public void OpeningListsOneRowPerMissionInTableOrderHidesOldRowsAndCloseClosesThePanel()
    {
        TestData.NewGame();
        // The rows are written with ids 3, 1, 2 and are expected back in that same order, so the
        // panel keeps table order and does not sort by id.
        LuckyRollDemo.WriteRows(M(3, 30), M(1, 10), M(2, 20));
        GameObject fresh = Open(0);
        // A second panel starts with five placed rows and a scrolled view. It checks that existing
        // rows are reused, that the two spare rows are hidden and that the scroll position is
        // reset to 0.
        GameObject reused = LuckyRollDemo.BuildPanel(5);
        Transform scroll = reused.transform.Find("ScrollView");
        scroll.localPosition = new Vector3(0, 250, 0);
        ScreenKit.Attach<LuckyRollActivityTip>(reused);

        foreach (GameObject panel in new[] { fresh, reused })
        {
            Transform grid = panel.transform.Find("ScrollView/Grid");
            Assert.Equal(new[] { "x30", "x10", "x20" }, Enumerable.Range(0, 3).Select(i => Text(grid.GetChild(i).gameObject, "Count")));
            // Rows are laid out downward from the grid origin, 100 units apart.
            Assert.Equal(new[] { 0f, -100f, -200f }, Enumerable.Range(0, 3).Select(i => grid.GetChild(i).localPosition.y));
            Assert.All(Enumerable.Range(0, 3), i => Assert.True(grid.GetChild(i).gameObject.activeSelf));
        }
        Assert.Equal(3, fresh.transform.Find("ScrollView/Grid").childCount);
        Assert.False(fresh.transform.Find("Row").gameObject.activeSelf);
        Transform reusedGrid = scroll.Find("Grid");
        Assert.Equal(5, reusedGrid.childCount);
        Assert.False(reusedGrid.GetChild(3).gameObject.activeSelf);
        Assert.False(reusedGrid.GetChild(4).gameObject.activeSelf);
        Assert.Equal(0f, scroll.localPosition.y);

        // The close button removes the UI entry from OpenUIs and plays the "Sound/22021" clip.
        ScreenKit.Click(fresh.transform.Find("CloseBtn").gameObject);
        Assert.DoesNotContain(UIInfo.LuckeyRollActivity, UIManager.OpenUIs);
        Assert.Contains("Sound/22021", AudioSource.Played.Select(p => p.Key));
        Close(fresh);
        Close(reused);
    }

    [Fact]
    public void ARowShowsItsRewardTextAndStageAndTheActivityUpdateRefreshesThem()
    {
        TestData.NewGame();
        // Logic 23 with target 100: vitality 99 shows in [FF5D6B] and stage 0 shows only GoToBtn.
        LuckyRollDemo.WriteRows(M(1, 10, 23, 100));
        Data.DailyActivityVitatly = 99;
        GameObject panel = Open(0);
        GameObject row = LuckyRollDemo.Row(panel, 0);
        Assert.Equal("icon_gold", row.transform.Find("Item/Icon").GetComponent<UISprite>().spriteName);
        Assert.Equal("10", Text(row, "Item/Num"));
        Assert.Equal("x10", Text(row, "Count"));
        Assert.Equal("Vitality today [FF5D6B]99[-]", Text(row, "Desc"));
        Assert.Equal("GoToBtn", Buttons(row));

        // Reaching the target turns the figure to [5FFFB9], and stage 1 turns the button into
        // GetBtn. The same row object is refreshed by the event, without reopening the panel.
        Data.DailyActivityVitatly = 100;
        Data.DailyMissionStage[1] = 1;
        CEventManager.Instance.FireEvent(EEventType.Event_ActivityAllPeopleUpdate);
        Assert.Equal("Vitality today [5FFFB9]100[-]", Text(row, "Desc"));
        Assert.Equal("GetBtn", Buttons(row));
        Close(panel);
    }

    [Fact]
    public void ClaimSendsTheDailyAwardAskWithTheMissionId()
    {
        TestData.NewGame();
        LuckyRollDemo.WriteRows(M(1, 10), M(7, 20));
        Data.DailyMissionStage[7] = 1;
        GameObject panel = Open(0);
        // Row index 1 is mission 7. Its id travels in the ask's BuyNum field, alongside the
        // activity id and the daily award request type.
        LuckyRollDemo.Click(LuckyRollDemo.Row(panel, 1), "GetBtn");
        var ask = Assert.IsType<CG_TimeLimitActivity_Ask>(Assert.Single(GameServer.Received));
        Assert.Equal((int)ETimeLimitActivity.ETimeLimit_LuckyRollNew, ask.TimeLimitActivityId);
        Assert.Equal((int)ELuckyRollReqType.ELKRollReq_GetDailyAward, ask.ReqType);
        Assert.Equal(7, ask.BuyNum);
        Close(panel);
    }

    [Fact]
    public void GoToOpensTheRowsUiCachesItsParamAndClosesThePanel()
    {
        TestData.NewGame();
        // Row 0 needs function 9 and carries param 4. Row 1 has no function and param 0, so its
        // click adds nothing to CacheUIInfo.
        LuckyRollDemo.WriteRows(M(2, 10, 1, 0, 9, UIInfo.OtherActivityPanel, 4), M(3, 10, 1, 0, 0, UIInfo.QiYuanPanel));
        GameManager.gameManager.PlayerDataPool.FunctionOpen.SetBitFlag(9, true);
        GameObject panel = Open(0);
        LuckyRollDemo.Click(LuckyRollDemo.Row(panel, 0), "GoToBtn");
        // The row's UI opens and the lucky roll entry is gone from OpenUIs, so going to another UI
        // also closes the panel.
        Assert.Equal(new[] { UIInfo.OtherActivityPanel }, UIManager.OpenUIs);
        Assert.Equal(new[] { 4 }, UIManager.CacheUIInfo);

        // The panel entry is shown again so that the second click's close can also be observed.
        UIManager.ShowUI(UIInfo.LuckeyRollActivity);
        LuckyRollDemo.Click(LuckyRollDemo.Row(panel, 1), "GoToBtn");
        Assert.Equal(new[] { UIInfo.OtherActivityPanel, UIInfo.QiYuanPanel }, UIManager.OpenUIs);
        Assert.Equal(new[] { 4 }, UIManager.CacheUIInfo);
        Assert.Empty(MessageTipManager.ShownTips);
        Close(panel);
    }

    [Fact]
    public void CountIsRedBelowTheTargetAndGreenAtItEachLogicOnItsOwnFigureOthersPlain()
    {
        TestData.NewGame();
        // Vitality 100 meets its target of 100 and shows green. Consumption 499 is below 500 and
        // shows red. Logic 7 shows plain text with no figure.
        LuckyRollDemo.WriteRows(M(1, 1, 23, 100), M(2, 1, 24, 500), M(3, 1, 7, 999));
        Data.DailyActivityVitatly = 100;
        Data.DailyConsume = 499;
        GameObject panel = Open(0);
        Assert.Equal("Vitality today [5FFFB9]100[-]", Text(LuckyRollDemo.Row(panel, 0), "Desc"));
        Assert.Equal("Consumed today [FF5D6B]499[-]", Text(LuckyRollDemo.Row(panel, 1), "Desc"));
        Assert.Equal("Log in today", Text(LuckyRollDemo.Row(panel, 2), "Desc"));
        Close(panel);
    }

    [Fact]
    public void StageShowsGoToClaimOrClaimedAndAnyOtherStageNone()
    {
        TestData.NewGame();
        LuckyRollDemo.WriteRows(M(1, 1), M(2, 1), M(3, 1), M(4, 1));
        // Missions 2, 3 and 4 get stages 1, 2 and 3. Mission 1 is left unset and shows GoToBtn,
        // while stage 3 shows no widget at all.
        for (int id = 2; id <= 4; id++) Data.DailyMissionStage[id] = id - 1;
        GameObject panel = Open(0);
        Assert.Equal(new[] { "GoToBtn", "GetBtn", "Claimed", "" }, Enumerable.Range(0, 4).Select(i => Buttons(LuckyRollDemo.Row(panel, i))));
        Close(panel);
    }

    [Fact]
    public void AClosedFunctionShowsTheTipAndOpensNothingNoUiOrAnotherWorldForMissionOneDoNothing()
    {
        TestData.NewGame();
        LuckyRollDemo.WriteRows(M(5, 1, 1, 0, 9, UIInfo.OtherActivityPanel), M(6, 1),
            M(1, 1, 1, 0, 0, UIInfo.QiYuanPanel), M(4, 1, 1, 0, 0, UIInfo.QiangHuaPanel));
        GameObject panel = Open(0);
        // Function 9 is closed, so only the tip appears and OpenUIs keeps just the lucky roll
        // entry.
        LuckyRollDemo.Click(LuckyRollDemo.Row(panel, 0), "GoToBtn");
        Assert.Equal(new[] { "Function not open yet" }, MessageTipManager.ShownTips);
        // Mission 6 has no UI id, so clicking it opens nothing and shows no tip.
        LuckyRollDemo.Click(LuckyRollDemo.Row(panel, 1), "GoToBtn");
        GameManager.gameManager.PlayerDataPool.IsInOtherWorld = true;
        // Mission 1 does nothing while IsInOtherWorld is set, and no second tip appears.
        LuckyRollDemo.Click(LuckyRollDemo.Row(panel, 2), "GoToBtn");
        Assert.Equal(new[] { UIInfo.LuckeyRollActivity }, UIManager.OpenUIs);
        Assert.Single(MessageTipManager.ShownTips);

        // Mission 4 with the same flag still opens its UI, so the other-world check applies only
        // to mission 1.
        LuckyRollDemo.Click(LuckyRollDemo.Row(panel, 3), "GoToBtn");
        Assert.Equal(new[] { UIInfo.QiangHuaPanel }, UIManager.OpenUIs);
        GameManager.gameManager.PlayerDataPool.FunctionOpen.SetBitFlag(9, true);
        // Once function 9 is open, row 0 opens its UI even though the panel's own entry has
        // already been closed.
        LuckyRollDemo.Click(LuckyRollDemo.Row(panel, 0), "GoToBtn");
        Assert.Equal(new[] { UIInfo.QiangHuaPanel, UIInfo.OtherActivityPanel }, UIManager.OpenUIs);
        Close(panel);
    }
}
