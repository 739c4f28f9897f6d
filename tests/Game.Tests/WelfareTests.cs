/*
 * Drives the welfare window and the super VIP panel through built UI trees, and checks what each
 * one shows and does. Each test starts a new game and loads a small reward table. It then sets
 * launcher values, VIP claim dates and mission flags, opens the window, and reads its tabs, info
 * sprite and grid rows as text. FlashMgr's status and red-dot checks are also called directly.
 * After any data change the update event is fired, so the open window refreshes before the
 * assertions run.
 */
using System.Linq;
using GameServerStandIn;
using Shark;
using UnityEngine;
using Xunit;

public class WelfareTests
{
    /// <summary>
    /// These are the reward type codes written in the second column of each reward row.
    /// </summary>
    const int Vip = 1, Login = 2, Mobile = 3, RealName = 4;
    /// <summary>
    /// These are the pages that each non-VIP tab's GoBtn is expected to open, compared against
    /// Application.openedURL.
    /// </summary>
    const string LoginPage = "https://static.ffzww.com/download/flashcenter/FlashCenter_Game_Setup.exe";
    const string MobilePage = "https://game.flash.cn/account/safe/protect";
    const string RealNamePage = "https://game.flash.cn/account/safe/realname";

    static Missions Missions { get { return GameManager.gameManager.MissionManager.Missions; } }

    /// <summary>
    /// The columns are id, type, parameter, reward item ids and reward counts. Both vectors here
    /// hold one entry.
    /// </summary>
    static object[] Row(int id, int type, int param, int rewardId = 101, int count = 1)
    {
        return new object[] { id, type, param, new[] { rewardId }, new[] { count } };
    }

    static void Rewards(params object[][] rows)
    {
        // Item 101 is named gold and 102 gem, which is how rewards appear in the row text. With
        // the default count of 1 the text shows no number, as in "gold*".
        FB_CommonItemProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 101, 0, 0, "gold" }, new object[] { 102, 0, 0, "gem" }));
        FB_FlashDaTingRewardProvider.Instance.LoadFromMemory(FBTableWriter.Build(rows));
    }

    static GameObject Open()
    {
        // The panel is registered as open before the window is built, so the close button has an
        // entry to remove from OpenUIs.
        UIManager.ShowUI(UIInfo.FlashDaTingPanel);
        GameObject root = WelfareDemo.BuildWelfareWindow();
        ScreenKit.Attach<FlashDaTingUI>(root);
        return root;
    }

    static GameObject Find(GameObject root, string path) { return root.transform.Find(path).gameObject; }
    static GameObject Grid(GameObject root) { return Find(root, "GiftPanel/ScrollView/Grid"); }
    /// <summary>
    /// Each grid row becomes one string: the title, the shown button or tag, then the rewards, as
    /// in "VIP2 ClaimBtn gold*".
    /// </summary>
    static string[] Rows(GameObject root) { return WelfareDemo.Rows(Grid(root)); }
    static GameObject FirstRow(GameObject root) { return Grid(root).transform.GetChild(0).gameObject; }
    static void ClickTab(GameObject root, string tab) { ScreenKit.Click(Find(root, "Tabs/" + tab)); }
    static bool Shown(GameObject root, string path) { return Find(root, path).activeSelf; }
    /// <summary>
    /// This is the refresh event the open window listens for.
    /// </summary>
    static void Update() { CEventManager.Instance.FireEvent(EEventType.Event_UpdteFlashDaTing, 0); }

    static string[] ShownParts(GameObject node, params string[] names)
    {
        return names.Where(n => Shown(node, n)).ToArray();
    }

    /// <summary>The tabs whose part (Selected, Unselected or RedDot) is shown.</summary>
    static string[] Tabs(GameObject root, string part)
    {
        return new[] { "VipTab", "LoginTab", "MobileTab", "RealNameTab" }.Where(t => Shown(root, "Tabs/" + t + "/" + part)).ToArray();
    }

    static string[] Info(GameObject root)
    {
        return ShownParts(Find(root, "GiftPanel"), "MobileInfo", "RealNameInfo", "LoginInfo", "VipInfo");
    }

    /// <summary>The launcher login, phone binding and real-name rewards claimed, as the server syncs it.</summary>
    static void ClaimedAllFlags()
    {
        Missions.SetMissionFlag(EMissionFlagId.EMissionFlagId_MissionId_FlashLoppyLoginUpdate, true);
        Missions.SetMissionFlag(EMissionFlagId.EMissionFlagId_MissionId_FlashMobileLimitUpdate, true);
        Missions.SetMissionFlag(EMissionFlagId.EMissionFlagId_MissionId_FlashYearLimitUpdate, true);
    }

    static void Close(GameObject root)
    {
        Object.Destroy(root);
        // A destroy only takes effect after a frame, so one frame is run before the next test.
        ScreenKit.Frames(1);
    }

    [Fact]
    public void OpeningShowsFourTabsWithVipSelectedAndItsRowsByState_CloseClosesAndFiresTheRedDotCheck()
    {
        TestData.NewGame();
        // These are VIP rows for levels 1 to 5, plus one login row that must not appear on the VIP
        // tab.
        Rewards(Row(1, Vip, 2), Row(2, Vip, 4), Row(3, Vip, 1), Row(4, Vip, 3), Row(5, Vip, 5), Row(6, Login, 9101));
        WelfareDemo.SetLauncher(3, "", 0, 0);
        WelfareDemo.SetVipClaimDate(1, WelfareDemo.Today);
        GameObject root = Open();

        Assert.Equal(new[] { "VipTab", "LoginTab", "MobileTab", "RealNameTab" }, Enumerable.Range(0, 4).Select(i => Find(root, "Tabs").transform.GetChild(i).name));
        Assert.Equal(new[] { "VipTab" }, Tabs(root, "Selected"));
        Assert.Equal(new[] { "LoginTab", "MobileTab", "RealNameTab" }, Tabs(root, "Unselected"));
        // With launcher level 3 and level 1 claimed today, claimable rows come first in level
        // order. Rows above the level follow with NoVipTip, and the claimed row goes last.
        Assert.Equal(new[] { "VIP2 ClaimBtn gold*", "VIP3 ClaimBtn gold*", "VIP4 NoVipTip gold*", "VIP5 NoVipTip gold*", "VIP1 Taken gold*" }, Rows(root));
        Assert.Equal(new[] { "VipInfo" }, Info(root));

        int checks = 0;
        System.Action onCheck = () => checks++;
        CEventManager.Instance.RegisterEvent(EEventType.Event_CheckAllRedPoint_RightNow, onCheck);
        // Button 0 closes the window: it removes the panel from OpenUIs and fires the red-dot
        // check exactly once.
        ScreenKit.Click(root.GetComponent<AttributeList>().m_lstUIButton[0]);
        CEventManager.Instance.UnRegisterEvent(EEventType.Event_CheckAllRedPoint_RightNow, onCheck);
        Assert.DoesNotContain(UIInfo.FlashDaTingPanel, UIManager.OpenUIs);
        Assert.Equal(1, checks);
        Close(root);
    }

    [Fact]
    public void ClickingATabReplacesTheRowsWithItsOwnAndShowsItsInfoSprite()
    {
        TestData.NewGame();
        WelfareDemo.WriteRows();
        WelfareDemo.SetLauncher(2, "FC", 1, 1);
        GameObject root = Open();
        // These rows are kept to show that switching tabs hides them rather than destroying them,
        // and that returning to VIP reuses the same objects.
        GameObject[] vipRows = Enumerable.Range(0, 4).Select(i => Grid(root).transform.GetChild(i).gameObject).ToArray();

        ClickTab(root, "LoginTab");
        Assert.Equal(new[] { "Launcher login gift ClaimBtn gem*" }, Rows(root));
        Assert.Equal("GiftRow", FirstRow(root).name);
        Assert.Equal(new[] { "LoginInfo" }, Info(root));
        Assert.Equal(new[] { "LoginTab" }, Tabs(root, "Selected"));
        Assert.Equal(new[] { "VipTab", "MobileTab", "RealNameTab" }, Tabs(root, "Unselected"));
        Assert.All(vipRows, r => Assert.False(r.activeSelf));
        GameObject giftRow = FirstRow(root);

        ClickTab(root, "RealNameTab");
        Assert.Equal(new[] { "Real-name gift ClaimBtn gold*80" }, Rows(root));
        // The single gift row object is reused across the non-VIP tabs. Going back to VIP parks it
        // under itemRoot.
        Assert.Same(giftRow, FirstRow(root));
        Assert.Equal(new[] { "RealNameInfo" }, Info(root));

        ClickTab(root, "VipTab");
        Assert.Equal(4, Rows(root).Length);
        Assert.All(Enumerable.Range(0, 4), i => Assert.Contains(Grid(root).transform.GetChild(i).gameObject, vipRows));
        Assert.Same(giftRow.transform.parent, Find(root, "GiftPanel/itemRoot").transform);
        Close(root);
    }

    [Fact]
    public void ARewardRowShowsTitleStateAndRewards_ClaimSendsItsId_TheOtherButtonOpensItsTypesPage()
    {
        TestData.NewGame();
        FB_StrDictionaryProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 9103, "Real-name gift" }));
        // The real-name row lists three rewards, and the middle one has item id 0. The row text
        // skips that entry, giving "gold*80 gem*3".
        Rewards(Row(7, Vip, 6), Row(11, Login, 0), Row(21, Mobile, 0),
            new object[] { 31, RealName, 9103, new[] { 101, 0, 102 }, new[] { 80, 5, 3 } });
        WelfareDemo.SetLauncher(0, "", 0, 0);
        GameObject root = Open();
        Assert.Equal(new[] { "VIP6 NoVipTip gold*" }, Rows(root));
        string before = Application.openedURL;
        // A VIP row above the launcher level has no page, so clicking its GoBtn leaves the opened
        // URL unchanged.
        ScreenKit.Click(Find(FirstRow(root), "GoBtn"));
        Assert.Equal(before, Application.openedURL);

        // With launcher values all zero, each of these tabs shows a GoBtn that opens its own page.
        foreach (var tab in new[] { ("LoginTab", LoginPage), ("MobileTab", MobilePage), ("RealNameTab", RealNamePage) })
        {
            ClickTab(root, tab.Item1);
            Assert.Contains(" GoBtn ", Assert.Single(Rows(root)));
            ScreenKit.Click(Find(FirstRow(root), "GoBtn"));
            Assert.Equal(tab.Item2, Application.openedURL);
        }
        Assert.Equal(new[] { "Real-name gift GoBtn gold*80 gem*3" }, Rows(root));

        // Setting the adult value makes the real-name reward claimable. Claiming it sends one
        // request carrying the row id 31.
        FlashStartUp.Instance.is_adult = 1;
        Update();
        Assert.Equal(new[] { "Real-name gift ClaimBtn gold*80 gem*3" }, Rows(root));
        ScreenKit.Click(Find(FirstRow(root), "ClaimBtn"));
        Assert.Equal(31, Assert.IsType<CG_FlashDaTingReward_Ask>(Assert.Single(GameServer.Received)).Id);

        // Once this flag is set, the real-name row shows as taken.
        Missions.SetMissionFlag(EMissionFlagId.EMissionFlagId_MissionId_FlashYearLimitUpdate, true);
        Update();
        Assert.Equal(new[] { "Real-name gift Taken gold*80 gem*3" }, Rows(root));
        Close(root);
    }

    [Fact]
    public void ClaimRulesAndRedDotsFollowLauncherDataAndMissions_TheUpdateEventRefreshesThem()
    {
        TestData.NewGame();
        Rewards(Row(1, Vip, 1), Row(2, Vip, 2), Row(11, Login, 0));
        WelfareDemo.SetLauncher(2, "FC", 1, 1);
        WelfareDemo.SetVipClaimDate(1, WelfareDemo.Today);
        WelfareDemo.SetVipClaimDate(2, WelfareDemo.Today);
        ClaimedAllFlags();
        GameObject root = Open();
        // With every VIP level claimed today and all three flags set, no tab shows a red dot and
        // the manager agrees.
        Assert.Empty(Tabs(root, "RedDot"));
        Assert.False(FlashMgr.Instance.CheckFlashRedPointt());
        Assert.Equal(new[] { "VIP1 Taken gold*", "VIP2 Taken gold*" }, Rows(root));

        // A claim date of yesterday makes level 2 claimable again. Clearing the login flag makes
        // that reward claimable too, so both tabs get red dots.
        WelfareDemo.SetVipClaimDate(2, WelfareDemo.Today - 1);
        Missions.SetMissionFlag(EMissionFlagId.EMissionFlagId_MissionId_FlashLoppyLoginUpdate, false);
        Update();
        Assert.Equal(new[] { "VipTab", "LoginTab" }, Tabs(root, "RedDot"));
        Assert.True(FlashMgr.Instance.CheckFlashRedPointt());
        Assert.Equal(new[] { "VIP2 ClaimBtn gold*", "VIP1 Taken gold*" }, Rows(root));
        Close(root);
    }

    [Fact]
    public void SuperVipPanelShowsTheBlockForItsStatus_RechargeOpensRechargeAndClosesIt_CloseClosesIt()
    {
        TestData.NewGame();
        // A value of 9999 shows QQSecretNum and 10000 shows QQNum after the mission change event,
        // so the switch lies between these two values.
        Missions.SetMissionData(EMissionDataId.EMissionDataId_MissionId_LimitVipPrivilege, 9999);
        UIManager.ShowUI(UIInfo.FlashSuperVipPanel);
        GameObject root = WelfareDemo.BuildSuperVipPanel();
        ScreenKit.Attach<FlashSuperVipUI>(root);
        Assert.Equal(new[] { "QQSecretNum" }, ShownParts(root, "QQSecretNum", "QQNum"));

        Missions.SetMissionData(EMissionDataId.EMissionDataId_MissionId_LimitVipPrivilege, 10000);
        CEventManager.Instance.FireEvent(EEventType.Event_MissionChange);
        Assert.Equal(new[] { "QQNum" }, ShownParts(root, "QQSecretNum", "QQNum"));

        // Button 1 opens recharge and closes this panel. The panel is then shown again so that
        // close button 0 can be checked on its own.
        ScreenKit.Click(root.GetComponent<AttributeList>().m_lstUIButton[1]);
        Assert.Equal(new[] { UIInfo.RechargePanel }, UIManager.OpenUIs);
        UIManager.ShowUI(UIInfo.FlashSuperVipPanel);
        ScreenKit.Click(root.GetComponent<AttributeList>().m_lstUIButton[0]);
        Assert.Equal(new[] { UIInfo.RechargePanel }, UIManager.OpenUIs);
        Close(root);
    }

    [Fact]
    public void VipRowsSortAgainOnTheUpdateEvent_OtherTabsKeepTableOrder()
    {
        TestData.NewGame();
        FB_StrDictionaryProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 9101, "eleven" }, new object[] { 9102, "twelve" }));
        Rewards(Row(9, Vip, 1), Row(3, Vip, 2), Row(5, Vip, 3), Row(12, Login, 9102), Row(11, Login, 9101));
        WelfareDemo.SetLauncher(3, "", 1, 1);
        GameObject root = Open();
        Assert.Equal(new[] { "VIP2", "VIP3", "VIP1" }, Rows(root).Select(r => r.Split(' ')[0]));
        WelfareDemo.SetVipClaimDate(2, WelfareDemo.Today);
        Update();
        // After level 2 is claimed today, it moves to the end on the update event.
        Assert.Equal(new[] { "VIP3", "VIP1", "VIP2" }, Rows(root).Select(r => r.Split(' ')[0]));
        ClickTab(root, "LoginTab");
        // Login rows keep table order, id 12 before 11, and take their titles from the string
        // table through their parameter.
        Assert.Equal(new[] { "twelve", "eleven" }, Rows(root).Select(r => r.Split(' ')[0]));
        Close(root);
    }

    [Fact]
    public void VipDayPrizeStateFollowsTheLauncherLevelAndTheDateStoredForThatLevel()
    {
        TestData.NewGame();
        Rewards(Row(1, Vip, 1), Row(2, Vip, 2), Row(3, Vip, 3));
        FB_FlashDaTingReward lv1 = FB_FlashDaTingRewardProvider.Instance.GetDataById(1);
        FB_FlashDaTingReward lv2 = FB_FlashDaTingRewardProvider.Instance.GetDataById(2);
        FB_FlashDaTingReward lv3 = FB_FlashDaTingRewardProvider.Instance.GetDataById(3);
        FlashMgr mgr = FlashMgr.Instance;
        ClaimedAllFlags();
        WelfareDemo.SetLauncher(0, "FC", 1, 1);
        // At launcher level 0 no VIP prize is reachable, so the status is 0 and no red dot shows.
        Assert.Equal(0, mgr.GetVipPrizeStatus(lv1));
        Assert.False(mgr.CheckFlashRedPointt());

        FlashStartUp.Instance.vip_level = 2;
        WelfareDemo.SetVipClaimDate(1, WelfareDemo.Today);
        WelfareDemo.SetVipClaimDate(2, WelfareDemo.Today - 1);
        WelfareDemo.SetVipClaimDate(3, 0);
        // Status 2 means claimed today, 1 means last claimed on an earlier day, and 0 means above
        // the launcher level of 2. That is why level 3 cannot be claimed.
        Assert.Equal(new[] { 2, 1, 0 }, new[] { mgr.GetVipPrizeStatus(lv1), mgr.GetVipPrizeStatus(lv2), mgr.GetVipPrizeStatus(lv3) });
        Assert.False(mgr.IsCanGetDayVipLvl(3));
        Assert.True(mgr.CheckFlashRedPointt());

        // Claiming level 2 today leaves nothing claimable, so the red dot clears.
        WelfareDemo.SetVipClaimDate(2, WelfareDemo.Today);
        Assert.Equal(2, mgr.GetVipPrizeStatus(lv2));
        Assert.False(mgr.CheckFlashRedPointt());
    }

    [Fact]
    public void LauncherLoginPhoneAndRealNameRewardsNeedTheirLauncherDataThenFollowTheirFlags()
    {
        TestData.NewGame();
        Rewards(Row(11, Login, 0));
        FB_FlashDaTingReward row = FB_FlashDaTingRewardProvider.Instance.GetDataById(11);
        FlashMgr mgr = FlashMgr.Instance;
        // Each case pairs a status method with the launcher value that enables its reward and the
        // mission flag that marks it claimed.
        var cases = new (System.Func<FB_FlashDaTingReward, int> State, System.Action Grant, EMissionFlagId Flag)[]
        {
            (mgr.GetLoppyLoginStatus, () => FlashStartUp.Instance.source = "FC", EMissionFlagId.EMissionFlagId_MissionId_FlashLoppyLoginUpdate),
            (mgr.GetBindMobileStatus, () => FlashStartUp.Instance.bind_mobile = 1, EMissionFlagId.EMissionFlagId_MissionId_FlashMobileLimitUpdate),
            (mgr.GetAuditeStatus, () => FlashStartUp.Instance.is_adult = 1, EMissionFlagId.EMissionFlagId_MissionId_FlashYearLimitUpdate),
        };
        // The lowercase source does not count, so the first status is still 0. The grant then sets
        // the uppercase value.
        WelfareDemo.SetLauncher(0, "fc", 0, 0);
        foreach (var c in cases)
        {
            // The status is 0 before the launcher value, 1 once it is granted, and 2 once the flag
            // is set.
            Assert.Equal(0, c.State(row));
            c.Grant();
            Assert.Equal(1, c.State(row));
            Missions.SetMissionFlag(c.Flag, true);
            Assert.Equal(2, c.State(row));
        }
        // With every flag set, none of the three rewards is claimable.
        Assert.False(mgr.IsCanGetLoppyLoginAward() || mgr.IsCanGetBindMobileReward() || mgr.IsCanAuditReward());
    }

    [Fact]
    public void AnUnboundPhoneOrAMissingRealNameShowsARedDotAsAPromptThoughNothingIsClaimable()
    {
        TestData.NewGame();
        Rewards(Row(1, Vip, 1));
        WelfareDemo.SetLauncher(0, "", 0, 1);
        ClaimedAllFlags();
        GameObject root = Open();
        // With these launcher values and all flags set, only MobileTab gets a red dot, and the
        // manager reports one, although nothing can be claimed.
        Assert.Equal(new[] { "MobileTab" }, Tabs(root, "RedDot"));
        Assert.True(FlashMgr.Instance.CheckFlashRedPointt());

        WelfareDemo.SetLauncher(0, "", 1, 0);
        Update();
        Assert.Equal(new[] { "RealNameTab" }, Tabs(root, "RedDot"));
        Assert.True(FlashMgr.Instance.CheckFlashRedPointt());

        // Once the adult value is also set, no red dot remains.
        FlashStartUp.Instance.is_adult = 1;
        Update();
        Assert.Empty(Tabs(root, "RedDot"));
        Assert.False(FlashMgr.Instance.CheckFlashRedPointt());
        Close(root);
    }
}
