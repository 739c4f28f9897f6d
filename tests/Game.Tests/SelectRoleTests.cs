/*
 * Tests for the role selection screen. Open writes the demo rows unless told not to and fixes the
 * server clock at Now. It also clears the three stored preferences, builds the screen, attaches
 * SelectRoleUILogic and passes any given character list to InitByCharList. Widgets are reached
 * through the screen's AttributeList by index (m_lstGameObj, m_lstUIButton, m_lstTexture) and
 * through the slot objects, and requests the client sent are read from GameServer.Received. xUnit
 * calls Dispose after each test. Tests also call it mid-way to tear one screen down before opening
 * the next, so it releases the mouse, destroys m_Root and runs a frame for the deferred destroy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameServerStandIn;
using Shark;
using UnityEngine;
using Xunit;

public class SelectRoleTests : IDisposable
{
    /// <summary>
    /// Ban times in these tests are offsets from this clock value. The assertions show the offsets
    /// are in milliseconds.
    /// </summary>
    const long Now = 63_900_000_000_000;
    /// <summary>
    /// Root of the screen built by the current Open, and null before the first one.
    /// </summary>
    GameObject m_Root;
    SelectRoleUILogic m_Logic;

    /// <summary>Opens the screen on the demo's rows (after the test's own) with the characters, if any.</summary>
    SelectRoleUILogic Open(List<CharListUnit> chars, bool demoRows = true)
    {
        // The demo rows are written before the screen is built. Callers that pass false have
        // either written their own rows or want no rows at all.
        if (demoRows) SelectRoleDemo.WriteRows();
        ServerTimeHelper.CurServerTime = Now;
        // With guid -1, an empty name and level -1 there is no stored role, so the first slot is
        // selected. A test can set all three after Open(null) to choose a stored role instead.
        PlayerPreferenceData.CurGuid = -1;
        PlayerPreferenceData.RoleName = "";
        PlayerPreferenceData.LastLevel = -1;
        m_Root = SelectRoleDemo.BuildScreen();
        m_Logic = ScreenKit.Attach<SelectRoleUILogic>(m_Root);
        // A null list leaves InitByCharList uncalled, so a test can change preferences or timing
        // before the characters arrive.
        if (chars != null) m_Logic.InitByCharList(chars);
        return m_Logic;
    }

    public void Dispose()
    {
        // The mouse is released so that a drag left over from a test cannot keep turning the next
        // screen's model.
        Input.mouseDown = false;
        if (m_Root != null) UnityEngine.Object.Destroy(m_Root);
        ScreenKit.Frames(1);
    }

    AttributeList Attr { get { return ScreenKit.Attr(m_Root); } }
    Transform Slot(int i) { return SelectRoleDemo.SlotOf(m_Root, i).transform; }
    bool Selected(int i) { return Slot(i).Find("SelectBg").gameObject.activeSelf; }
    /// <summary>
    /// m_lstGameObj[13] is the countdown label. It reads empty on a frame where the countdown has
    /// just been reset.
    /// </summary>
    string CountDown { get { return Attr.m_lstGameObj[13].GetComponent<UILabel>().text; } }
    void Click(int slot) { ScreenKit.Click(SelectRoleDemo.ButtonOf(m_Root, slot)); }
    /// <summary>
    /// m_lstUIButton[1] enters the game, [0] goes back to registration and [2] leaves role
    /// creation.
    /// </summary>
    void Enter() { ScreenKit.Click(Attr.m_lstUIButton[1]); }
    static float Yaw(Transform t) { return t.localRotation.eulerAngles.y; }
    static List<CharListUnit> One(int level, long banTime = 0)
    {
        // Builds a single character with guid 7, name "Mo", MenPai 10 and sex 1. Only the level
        // and ban time vary between tests.
        return new List<CharListUnit> { new CharListUnit { CharGuid = 7, CharName = "Mo", CharLvl = level, CharMenPai = 10, CharSex = 1, BanTime = banTime } };
    }
    AnimData CurAnim { get { return ComponentFactory.Inst.GetComponent<ObjAnimModel>(m_Logic.Model).AnimLogic.m_curAnimData; } }
    /// <summary>
    /// Returns the one CG_SelectRole sent, or null if none has been sent yet.
    /// </summary>
    CG_SelectRole Sent { get { return GameServer.Received.OfType<CG_SelectRole>().SingleOrDefault(); } }

    [Fact]
    public void OpeningBindsTheWidgetsMakesTheSceneAndCountsDownFromConfig40102()
    {
        TestData.NewGame();
        // With no list given, this checks what opening alone does after one frame: the scene, the
        // camera, the fake loading texture, the quality level, the shader keywords and the hidden
        // face editor.
        Open(null);
        ScreenKit.Frames(1);
        Assert.NotNull(GameObject.Find("SelectScene"));
        Assert.Equal("Main Camera", Camera.main.name);
        Assert.Contains(SelectRoleUILogic.FakeLoadingPath, new[] { "Texture/LoadingMap/loading20", "Texture/LoadingMap/loading22", "Texture/LoadingMap/loading26" });
        Assert.Equal(SelectRoleUILogic.FakeLoadingPath, Attr.m_lstTexture[0].mainTexture.name);
        Assert.True(LoadingWindow.IsFirst);
        Assert.Equal("SelectRoleUI", QKDot.Instance.Dots.Last());
        Assert.Equal(4, GameManager.gameManager.GameSettingManager.QualityLevel);
        Assert.True(Shader.EnabledKeywords.Contains("OnSelectRoleUI") && Shader.EnabledKeywords.Contains("WEATHER_ON"));
        Assert.False(m_Root.transform.Find("KneadFaceUI").gameObject.activeSelf);
        m_Logic.InitByCharList(SelectRoleDemo.Characters());
        // The first frame after the list is a reset frame and the next shows the start value of 5
        // s. The third one-second frame therefore reads 4 s.
        ScreenKit.Frames(3, 1f);
        Assert.Equal("Entering in 4 s", CountDown);
    }

    [Fact]
    public void TheCharacterListFillsTheSlotsInGuidOrderAndShowsTheFirstOne()
    {
        TestData.NewGame();
        Open(SelectRoleDemo.Characters());
        // Slots follow guid order. Slot 3 has no character and shows CreateRole instead of a name.
        Assert.Equal(new[] { "Feng", "Yun", "Lan" }, Enumerable.Range(0, 3).Select(i => Slot(i).Find("NameLabel").GetComponent<UILabel>().text));
        Assert.Equal("Roleicon_03", Slot(1).Find("MenPaiIcon").GetComponent<UISprite>().spriteName);
        Assert.Equal("Roleicon_03_1", Slot(1).Find("SelectBg/MenPai").GetComponent<UISprite>().spriteName);
        Assert.Equal("[FBFFFFFF]80", Slot(1).Find("Level").GetChild(1).GetComponent<UILabel>().text);
        // Yun has a realm level: name and levels move up and the realm level shows.
        Assert.Equal(24f, Slot(1).Find("NameLabel").localPosition.y);
        Assert.Equal("[FBFFFFFF]3", Slot(1).Find("HuaShenLevel").GetChild(1).GetComponent<UILabel>().text);
        Assert.True(Slot(1).Find("HuaShenLevel").gameObject.activeSelf);
        Assert.Equal(12f, Slot(0).Find("NameLabel").localPosition.y);
        Assert.False(Slot(0).Find("HuaShenLevel").gameObject.activeSelf);
        Assert.True(Slot(3).Find("CreateRole").gameObject.activeSelf);
        Assert.False(Slot(3).Find("NameLabel").gameObject.activeSelf);
        // The first slot is selected and its character fills the face data, the SelectRoleNum
        // index (0) and the model (1021, turned to 170 degrees).
        Assert.True(Selected(0));
        Assert.False(Selected(1));
        Assert.Equal(0, GameManager.gameManager.SelectRoleNum);
        Assert.Equal("Feng", GameManager.gameManager.PlayerDataPool.KneadFaceData.CurRoleFace.CharName);
        Assert.Equal("1021", m_Logic.Model.name);
        Assert.Equal(170f, Yaw(m_Logic.Model.transform), 1);
        Assert.Equal("23000", Attr.m_lstGameObj[12].GetComponent<UILabel>().text);
        // The selected slot gets an effect and a tint chosen from its character's CreatePlayer
        // row.
        Assert.Equal("WSUIeffect/WS_UI_xrjm_SelectRole_01_KZ", Slot(0).Find("SelectBg/Glisten/effect_6").GetChild(0).name);
        Assert.Equal(new Color(1, 94.0f / 255, 0).ToString(), Slot(0).Find("SelectBg/Glisten/Sprite").GetComponent<UISprite>().color.ToString());
    }

    [Fact]
    public void ClickingAnotherSlotSelectsItButTheSelectedSlotOrALockedScreenDoesNothing()
    {
        TestData.NewGame();
        List<CharListUnit> chars = SelectRoleDemo.Characters();
        Open(chars);
        GameObject first = m_Logic.Model;
        // Selecting slot 2 loads model 5010, hides the previous model and retints the glisten
        // sprite.
        Click(2);
        Assert.True(Selected(2));
        Assert.False(Selected(0));
        Assert.Equal("5010", m_Logic.Model.name);
        Assert.False(first.activeSelf);
        Assert.Equal(new Color(101.0f / 255, 0, 1).ToString(), Slot(2).Find("SelectBg/Glisten/Sprite").GetComponent<UISprite>().color.ToString());
        ScreenKit.Frames(1);
        // The old slot's effect is removed a frame later.
        Assert.Equal(0, Slot(0).Find("SelectBg/Glisten/effect_6").childCount);
        int played = AudioSource.Played.Count;
        // Clicking the slot that is already selected plays no sound, which shows it does nothing.
        Click(2);
        Assert.Equal(played, AudioSource.Played.Count);
        // While the buttons are locked, a click on another slot changes neither the selection nor
        // the model.
        SelectRoleUILogic.LockButton();
        Click(1);
        Assert.True(Selected(2));
        Assert.Equal("5010", m_Logic.Model.name);
        // A character whose MenPai and sex match no CreatePlayer row is selected, with no effect.
        SelectRoleUILogic.ButtonLocked = false;
        chars[0].CharMenPai = 50;
        Click(0);
        Assert.True(Selected(0));
        Assert.Equal(0, Slot(0).Find("SelectBg/Glisten/effect_6").childCount);
    }

    [Fact]
    public void EnteringLocksTheButtonsOpensTheLoadingWindowAndSelectsTheRoleOnTheServer()
    {
        TestData.NewGame();
        Open(SelectRoleDemo.Characters());
        // Slot 1 holds Yun (guid 200, level 80). Entering locks the buttons, shows
        // m_lstGameObj[11], opens the loading window and sends CG_SelectRole.
        Click(1);
        Enter();
        Assert.True(SelectRoleUILogic.ButtonLocked);
        Assert.True(Attr.m_lstGameObj[11].activeSelf);
        Assert.Contains(UIInfo.LoadingWindow, UIManager.OpenUIs);
        Assert.Equal("Yun", Sent.CharName);
        Assert.Equal(200, Sent.CharGuid);
        Assert.Equal(80, Sent.CharLvl);
        // The entered level is stored as LastLevel, and the character's MenPai, level and sex are
        // copied into AttrData.
        Assert.Equal(80, PlayerPreferenceData.LastLevel);
        AttrData attr = GameManager.gameManager.PlayerDataPool.AttrData;
        Assert.Equal(new[] { 30, 80, 1 }, new[] { attr.MenPai, attr.Level, attr.Sex });
    }

    [Fact]
    public void TheCountdownEntersAtZeroAndAClickOrTheHiddenPanelResetsIt()
    {
        TestData.NewGame();
        Open(SelectRoleDemo.Characters());
        // A reset frame leaves the label empty, the next shows 5 s and each further one-second
        // frame takes one off, so four frames read 3 s.
        ScreenKit.Frames(4, 1f);
        Assert.Equal("Entering in 3 s", CountDown);
        // A slot click resets the countdown. The following frame is empty and the one after it
        // reads 5 s again.
        Click(1);
        ScreenKit.Frames(1, 1f);
        Assert.Equal("", CountDown);
        ScreenKit.Frames(1, 1f);
        Assert.Equal("Entering in 5 s", CountDown);
        // Hiding panel m_lstGameObj[1] resets the countdown in the same way.
        Attr.m_lstGameObj[1].SetActive(false);
        ScreenKit.Frames(1, 1f);
        Assert.Equal("", CountDown);
        Attr.m_lstGameObj[1].SetActive(true);
        // Once the panel is shown again, five frames count 5 down to 1 without entering. The sixth
        // reads 0 s and sends the selected role.
        ScreenKit.Frames(5, 1f);
        Assert.Null(Sent);
        ScreenKit.Frames(1, 1f);
        Assert.Equal("Entering in 0 s", CountDown);
        Assert.Equal("Yun", Sent.CharName);
    }

    [Fact]
    public void BackClearsTheFaceDataResetsTheNetworkAndOpensTheRegisterWindow()
    {
        TestData.NewGame();
        Open(SelectRoleDemo.Characters());
        int disconnects = GameServer.Disconnects;
        // Back clears the face mesh list, disconnects once, opens the register window and sets
        // EquipClothId to -1.
        ScreenKit.Click(Attr.m_lstUIButton[0]);
        Assert.Empty(GameManager.gameManager.PlayerDataPool.KneadFaceData.GetKneadFaceMeshList);
        Assert.Equal(disconnects + 1, GameServer.Disconnects);
        Assert.Contains(UIInfo.RegisterWindow, UIManager.OpenUIs);
        Assert.Equal(-1, GameManager.gameManager.PlayerDataPool.AvatarData.EquipClothId);
    }

    [Fact]
    public void CreateRoleOpensFromAnEmptySlotTheEventOrAnEmptyListAndGoesBack()
    {
        TestData.NewGame();
        Open(SelectRoleDemo.Characters());
        GameObject create = Attr.m_lstGameObj[0];
        // Clicking empty slot 3 shows the create view m_lstGameObj[0], hides the select view [1]
        // and sets SelectRoleNum to 3. It also loads model 9000, sets the field of view to 30 and
        // binds the rotate logic to CamPoint.
        Click(3);
        Assert.True(create.activeSelf);
        Assert.False(Attr.m_lstGameObj[1].activeSelf);
        Assert.Equal(3, GameManager.gameManager.SelectRoleNum);
        Assert.Equal("9000", m_Logic.Model.name);
        Assert.Equal(30f, Camera.main.fieldOfView);
        Assert.Equal("CamPoint", m_Logic.RotateLogic.BindPoint.name);
        Assert.Contains("RoleCreatePageEvent", ChanConnector.Events);
        // Leaving creation while characters exist returns to slot 0 and its model 1021.
        ScreenKit.Click(Attr.m_lstUIButton[2]);
        Assert.False(create.activeSelf);
        Assert.True(Selected(0));
        Assert.Equal("1021", m_Logic.Model.name);
        // The event's argument becomes SelectRoleNum when the create view is reopened.
        CEventManager.Instance.FireEvent(EEventType.Event_BackCreateRoleUI, 2);
        Assert.True(create.activeSelf);
        Assert.Equal(2, GameManager.gameManager.SelectRoleNum);
        Assert.False(Attr.m_lstGameObj[8].transform.Find("Root").gameObject.activeSelf);
        Dispose();

        // An empty list opens the create view at once. Back from it then goes to the register
        // window, since there is no role to return to.
        Open(new List<CharListUnit>());
        Assert.True(Attr.m_lstGameObj[0].activeSelf);
        Assert.Equal("9000", m_Logic.Model.name);
        ScreenKit.Click(Attr.m_lstUIButton[2]);
        Assert.Contains(UIInfo.RegisterWindow, UIManager.OpenUIs);
        Dispose();

        // Back before any model has loaded (no CreatePlayer rows) still goes back.
        TestData.NewGame();
        Open(new List<CharListUnit>(), false);
        ScreenKit.Click(Attr.m_lstUIButton[2]);
        Assert.Contains(UIInfo.RegisterWindow, UIManager.OpenUIs);
    }

    [Fact]
    public void DragTurnsTheModelLeisureAnimationsFollowTheLockEndsAndTheCameraReturnsNear()
    {
        TestData.NewGame();
        Open(SelectRoleDemo.Characters());
        Transform model = m_Logic.Model.transform.Find("Model");
        // The mouse moves 12 pixels while held down. At 25 degrees per 30 pixels that is 10
        // degrees, leaving a yaw of 350.
        Input.mousePosition = Vector3.zero;
        Input.mouseDown = true;
        ScreenKit.Frames(1);
        Input.mousePosition = new Vector3(12, 0, 0);
        ScreenKit.Frames(1);
        Input.mouseDown = false;
        Assert.Equal(360f - 12 * 25f / 30f, Yaw(model), 1);
        // The turn is applied to the inner Model transform, and EffectPoint stays parented to it.
        Assert.Same(model, m_Logic.Model.transform.Find("Model/EffectPoint").parent);

        AnimData leisure = CurAnim;
        // The idle animation is still the same after 19 one-second frames and has changed by 21
        // frames. The new one is animation 32 or 4.
        ScreenKit.Frames(19, 1f);
        Assert.Same(leisure, CurAnim);
        ScreenKit.Frames(2, 1f);
        Assert.NotSame(leisure, CurAnim);
        Assert.Contains(CurAnim.AnimID, new[] { 32, 4 });

        // The button lock is still set after 9 seconds and cleared after 11.
        SelectRoleUILogic.LockButton();
        ScreenKit.Frames(9, 1f);
        Assert.True(SelectRoleUILogic.ButtonLocked);
        ScreenKit.Frames(2, 1f);
        Assert.False(SelectRoleUILogic.ButtonLocked);

        // After 40 frames the camera settles at (0, 1.6, 3). With IsBloodAwaken set it settles at
        // (0.5, 1.2, 2) instead.
        CEventManager.Instance.FireEvent(EEventType.Event_ResetGuaDianForRotateCamera);
        ScreenKit.Frames(40);
        Assert.Equal(new Vector3(0, 1.6f, 3f).ToString(), Camera.main.transform.localPosition.ToString());
        m_Logic.IsBloodAwaken = true;
        CEventManager.Instance.FireEvent(EEventType.Event_ResetGuaDianForRotateCamera);
        ScreenKit.Frames(40);
        Assert.Equal(new Vector3(0.5f, 1.2f, 2f).ToString(), Camera.main.transform.localPosition.ToString());
    }

    [Fact]
    public void WithoutConfig40102TheCountdownStartsAt60()
    {
        TestData.NewGame();
        SelectRoleDemo.WriteRows();
        // Clearing the client config removes the countdown row, so the countdown starts at 60.
        // After a reset frame, 60 and one step, it reads 59 s.
        FB_ClientConfigProvider.Instance.Clear();
        Open(SelectRoleDemo.Characters(), false);
        ScreenKit.Frames(3, 1f);
        Assert.Equal("Entering in 59 s", CountDown);
    }

    [Fact]
    public void TheStoredRoleIsSelectedFirstOnlyWhenAllThreePreferencesAreSet()
    {
        TestData.NewGame();
        Open(null);
        // With LastLevel still -1, a matching guid and name are not enough, and slot 0 stays
        // selected.
        PlayerPreferenceData.CurGuid = 300;
        PlayerPreferenceData.RoleName = "Lan";
        m_Logic.InitByCharList(SelectRoleDemo.Characters());
        Assert.True(Selected(0));
        Dispose();

        Open(null);
        PlayerPreferenceData.CurGuid = 300;
        PlayerPreferenceData.RoleName = "Lan";
        PlayerPreferenceData.LastLevel = 210;
        m_Logic.InitByCharList(SelectRoleDemo.Characters());
        // With all three preferences set, Lan in slot 2 is selected first and SelectRoleNum
        // follows it.
        Assert.True(Selected(2));
        Assert.False(Selected(0));
        Assert.Equal(2, GameManager.gameManager.SelectRoleNum);
    }

    [Fact]
    public void AnActiveBanShowsItsWholeMinutesAtLeastOneAndAPastBanLetsTheRoleEnter()
    {
        TestData.NewGame();
        // 150_000 ms is 2.5 minutes and shows as 2 whole minutes. 30_000 is half a minute and is
        // raised to 1. Neither sends a request.
        List<CharListUnit> list = One(10, Now + 150_000);
        Open(list);
        Enter();
        list[0].BanTime = Now + 30_000;
        Enter();
        Assert.Equal(new[] { "Banned for 2 more minutes", "Banned for 1 more minutes" }, MessageTipManager.ShownTips);
        Assert.Null(Sent);
        // A ban time already in the past lets the role enter.
        list[0].BanTime = Now - 1;
        Enter();
        Assert.Equal("Mo", Sent.CharName);
    }

    [Fact]
    public void Level50NeedsTheFirstPackageAndLevel200NeedsBatchVersion2OrMinus99()
    {
        TestData.NewGame();
        List<CharListUnit> list = One(49);
        Open(list);
        GameManager game = GameManager.gameManager;
        // With IsDownLoadFirstZip set, level 49 enters but level 50 opens the resource box.
        game.IsDownLoadFirstZip = true;
        Action expectBox = () =>
        {
            Enter();
            Assert.Null(Sent);
            Assert.Contains(UIInfo.ResLoadMsgBox, UIManager.OpenUIs);
            Assert.Equal("Download the first resource package to go on", game.ResLoadMsgBoxText);
            UIManager.OpenUIs.Clear();
        };
        // Entering locks the buttons, so each successful attempt clears the received requests and
        // unlocks the buttons before the next one.
        Action expectEnter = () =>
        {
            Enter();
            Assert.Equal(list[0].CharLvl, Sent.CharLvl);
            GameServer.Received.Clear();
            SelectRoleUILogic.ButtonLocked = false;
        };
        expectEnter();
        list[0].CharLvl = 50;
        expectBox();
        game.IsDownLoadFirstZip = false;
        // Level 200 shows the same box when BatchSubVersion is "1", and enters when it is "-99" or
        // "2".
        list[0].CharLvl = 200;
        game.BatchSubVersion = "1";
        expectBox();
        game.BatchSubVersion = "-99";
        expectEnter();
        game.BatchSubVersion = "2";
        expectEnter();
    }

    [Fact]
    public void TheModelAndWeaponComeFromTheSkinsTheRightHandWeaponOrTheOccupation()
    {
        TestData.NewGame();
        SelectRoleDemo.WriteRows();
        // Item 7002 is not a right-hand weapon. Item 7001 is one, with weapon 7010, so Feng's
        // equipment gives Weapon_7010.
        FB_EquipAttrProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 7002, 1, 2, 7020 }, new object[] { 7001, 3, (int)ComponentType.RightWeapon, 7010 }));
        var equip = new List<SMDEquipItem> { new SMDEquipItem { ItemId = 7002 }, new SMDEquipItem { ItemId = 7001 } };
        Open(new List<CharListUnit>
        {
            new CharListUnit { CharGuid = 1, CharName = "Feng", CharMenPai = 10, CharSex = 1, Equip = equip },
            new CharListUnit { CharGuid = 2, CharName = "Yun", CharMenPai = 30, CharSex = 1 },
            new CharListUnit { CharGuid = 3, CharName = "Lan", CharMenPai = 20, CharSex = 2, AvatarCloth = 501, AvatarWeapon = 601, Equip = equip },
            new CharListUnit { CharGuid = 4, CharName = "Mei", CharMenPai = 20, CharSex = 2 },
        }, false);
        Func<string> shown = () => m_Logic.Model.name + " " + string.Join(",", Enumerable.Range(0, m_Logic.Model.transform.Find("Model").childCount)
            .Select(i => m_Logic.Model.transform.Find("Model").GetChild(i).name).Where(n => n.StartsWith("Weapon")));
        Assert.Equal("1021 Weapon_7010", shown());
        Click(1);
        // Yun has no equipment, so the model and weapon come from the occupation row for MenPai
        // 30.
        Assert.Equal("3021 Weapon_3023", shown());
        Click(2);
        // Lan has the same equipment but also avatar skins 501 and 601, and the skins decide the
        // model and weapon.
        Assert.Equal("5010 Weapon_6010", shown());
        Click(3);
        // Mei has neither skins nor equipment, so both come from the occupation row for MenPai 20.
        Assert.Equal("2022 Weapon_2023", shown());
        // Without its occupation row: model MenPai * 100 + 11 and no weapon.
        FB_OccupationBaseProvider.Instance.Clear();
        Click(1);
        Assert.Equal("3011 ", shown());
        // Creating: the CreatePlayer row's own model and weapon.
        Click(0);
        CEventManager.Instance.FireEvent(EEventType.Event_BackCreateRoleUI, 3);
        Assert.Equal("9000 ", shown());
    }
}
