/*
 * Writes the client config, dictionary, CreatePlayer, occupation, skin and equipment rows. Builds
 * the select-role object tree with its AttributeList entries in a fixed slot order, and drives
 * SelectRoleUILogic through a fixed script. Run attaches the logic and hands it a character list
 * not sorted by guid. It then runs one-second frames and clicks slot buttons and the create view's
 * back button, printing slots, model and main camera along the way. SlotOf and Show read the tree
 * by AttributeList index (slots at 3 to 6, the countdown label at 13) and by child name, so they
 * depend on BuildScreen's order and names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameServerStandIn;
using Shark;
using UnityEngine;

/// <summary>
/// The select-role screen: the tree its prefab holds, the rows it reads and a character list as
/// the server gives it; Run opens it, selects, counts down, goes to create role and back, enters.
/// </summary>
public static class SelectRoleDemo
{
    /// <summary>A CreatePlayer row in slot order; the camera positions are the same for every row.</summary>
    public static object[] CreatePlayerRow(int id, int menPai, int sex, int model, int weapon, float rotY, string bindPoint)
    {
        // The row has 39 slots: five arguments, three fixed ints, the bind point, "Nil", rotY,
        // four six-float camera groups, three id-derived ints (42, 62 and 72 for id 2) and one
        // fixed int.
        return new object[] { id, menPai, sex, model, weapon, 1, 30, 31, bindPoint, "Nil", rotY,
            0f, 1.6f, 3f, 10f, 180f, 0f,      // create offset, rotation
            0f, 1.8f, 6f, 8f, 180f, 0f,       // select far
            0f, 1.5f, 2.5f, 5f, 180f, 0f,     // select close
            0.5f, 1.2f, 2f, 0f, 170f, 0f,     // blood-awaken near
            40 + id, 60 + id, 70 + id, 0x3366FF };
    }

    /// <summary>
    /// Slot 0 of each row is the id the logic looks rows up by, and each load replaces the
    /// provider's rows.
    /// </summary>
    public static void WriteRows()
    {
        FB_ClientConfigProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 40102, 5 }));
        FB_StrDictionaryProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 30632, "Entering in {0} s" },
            new object[] { 60018, "Download the first resource package to go on" },
            new object[] { (int)ExceptionCode.ACCOUNT_IS_BAN, "Banned for {0} more minutes" }));
        // Row 0 has menPai 0 and bind point "Bip/CamPoint"; rows 1 to 3 use menPai 10, 20 and 30,
        // matching the occupation rows and the characters' CharMenPai.
        FB_CreatePlayerProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            CreatePlayerRow(0, 0, 0, 9000, 0, 0f, "Bip/CamPoint"),
            CreatePlayerRow(1, 10, 1, 1001, 1101, 170f, "Nil"),
            CreatePlayerRow(2, 20, 2, 2001, 2101, 190f, "Nil"),
            CreatePlayerRow(3, 30, 1, 3001, 3101, 200f, "Nil")));
        // Occupation: default model, female model, default weapon; skin: model; equipment: stars, component, model.
        FB_OccupationBaseProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 10, 1021, 1022, 1023 }, new object[] { 20, 2021, 2022, 2023 }, new object[] { 30, 3021, 3022, 3023 }));
        // Skin 501 matches Lan's AvatarCloth; 601 matches no listed character.
        FB_PlayerSkinBaseProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 501, 5010 }, new object[] { 601, 6010 }));
        // Equipment 7001 is Feng's only item, with stars 3 and component RightWeapon.
        FB_EquipAttrProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { 7001, 3, (int)ComponentType.RightWeapon, 7010 }));
    }

    /// <summary>The account's characters as the server lists them (not in guid order).</summary>
    public static List<CharListUnit> Characters()
    {
        // The guids come in the order 300, 100, 200; Lan has a skin, Feng an equipment item and
        // Yun a YuanShenLevel, so each character reaches a different table.
        return new List<CharListUnit>
        {
            new CharListUnit { CharGuid = 300, CharName = "Lan", CharLvl = 210, CharMenPai = 20, CharSex = 2, AvatarCloth = 501, CharCombatPower = 88000 },
            new CharListUnit { CharGuid = 100, CharName = "Feng", CharLvl = 45, CharMenPai = 10, CharSex = 1, CharCombatPower = 23000,
                Equip = new List<SMDEquipItem> { new SMDEquipItem { ItemId = 7001 } } },
            new CharListUnit { CharGuid = 200, CharName = "Yun", CharLvl = 80, CharMenPai = 30, CharSex = 1, YuanShenLevel = 3, CharCombatPower = 51000 },
        };
    }

    /// <summary>
    /// SelectBg, holding the MenPai sprite and the glisten nodes, starts inactive, as does
    /// CreateRoleLabel; Show reads SelectBg for the selected mark and CreateRole for the
    /// create-role text.
    /// </summary>
    static GameObject Slot(int i, GameObject parent)
    {
        GameObject slot = ScreenKit.Node("Role" + i, parent);
        GameObject selectBg = ScreenKit.Node("SelectBg", slot);
        ScreenKit.Widget<UISprite>("MenPai", selectBg);
        GameObject glisten = ScreenKit.Node("Glisten", selectBg);
        ScreenKit.Node("effect_6", glisten);
        ScreenKit.Node("effect_bg", ScreenKit.Widget<UISprite>("Sprite", glisten).gameObject);
        selectBg.SetActive(false);
        ScreenKit.Node("UnSelectBg", slot);
        ScreenKit.Widget<UISprite>("MenPaiIcon", slot);
        ScreenKit.Widget<UILabel>("NameLabel", slot);
        ScreenKit.Node("CreateRole", slot);
        UILabel create = ScreenKit.Widget<UILabel>("CreateRoleLabel", slot);
        create.text = "Create a character";
        create.gameObject.SetActive(false);
        // Level and HuaShenLevel each start with one Bg child; Show prints a level only once Level
        // has a second child, read as a UILabel.
        ScreenKit.Node("Bg", ScreenKit.Node("Level", slot));
        ScreenKit.Node("Bg", ScreenKit.Node("HuaShenLevel", slot));
        ScreenKit.Widget<UIButton>("Button", slot);
        return slot;
    }

    /// <summary>The screen's tree: its AttributeList entries, four slots and a MessageTips child.</summary>
    public static GameObject BuildScreen()
    {
        // Prefabs is inactive, so the scene camera and the DianFengLevel label under it start
        // hidden, as do CreateRoleUI and FakeLoading.
        GameObject root = ScreenKit.Node("SelectRoleUI", null);
        AttributeList attr = ScreenKit.Attr(root);
        GameObject prefabs = ScreenKit.Node("Prefabs", root);
        prefabs.SetActive(false);
        GameObject create = ScreenKit.Node("CreateRoleUI", root);
        GameObject createRoot = ScreenKit.Node("Root", create);
        create.SetActive(false);
        GameObject select = ScreenKit.Node("SelectRole", root);
        GameObject scene = ScreenKit.Node("SelectScenePrefab", prefabs);
        ScreenKit.Widget<Camera>("Main Camera", scene);
        GameObject kneadFace = ScreenKit.Node("KneadFaceUI", root);
        ScreenKit.Node("Root", kneadFace);
        GameObject fakeLoading = ScreenKit.Node("FakeLoading", root);
        UITexture fakeBg = ScreenKit.Widget<UITexture>("Bg", fakeLoading);
        fakeLoading.SetActive(false);
        // Object order: 0 CreateRoleUI, 1 SelectRole, 2 scene prefab, 3 to 6 slots, 7
        // DianFengLevel, 8 KneadFaceUI, 9 and 10 null, 11 FakeLoading, 12 Combat, 13 CountDown.
        attr.m_lstGameObj.AddRange(new[] { create, select, scene, Slot(0, select), Slot(1, select), Slot(2, select), Slot(3, select),
            ScreenKit.Widget<UILabel>("DianFengLevel", prefabs).gameObject, kneadFace, null, null, fakeLoading,
            ScreenKit.Widget<UILabel>("Combat", select).gameObject, ScreenKit.Widget<UILabel>("CountDown", select).gameObject });
        // Button order: 0 back, 1 enter, 2 the create view's back button under CreateRoleUI/Root;
        // Run clicks index 2.
        attr.m_lstUIButton.AddRange(new[] { ScreenKit.Widget<UIButton>("BackBtn", select), ScreenKit.Widget<UIButton>("EnterBtn", select),
            ScreenKit.Widget<UIButton>("CreateBackBtn", createRoot) });
        // Texture slot 0 is FakeLoading's background; Run prints its mainTexture name after the
        // first frames.
        attr.m_lstTexture.Add(fakeBg);
        ScreenKit.Node("MessageTips", root);
        return root;
    }

    /// <summary>
    /// Slots start at object index 3, so SlotOf(root, 3) is entry 6.
    /// </summary>
    public static GameObject SlotOf(GameObject root, int i) { return ScreenKit.Attr(root).m_lstGameObj[3 + i]; }
    public static GameObject ButtonOf(GameObject root, int i) { return SlotOf(root, i).transform.Find("Button").gameObject; }

    /// <summary>One line per slot and the shown model and camera.</summary>
    public static string Show(GameObject root, SelectRoleUILogic logic)
    {
        var lines = new List<string>();
        for (int i = 0; i < 4; i++)
        {
            Transform slot = SlotOf(root, i).transform;
            // Reads activeSelf only, so a slot under an inactive parent still counts as shown.
            Func<string, bool> on = n => slot.Find(n).gameObject.activeSelf;
            Transform level = slot.Find("Level");
            // A slot showing CreateRole prints only the create marker; otherwise it prints the
            // name, the sect sprite name and the level text.
            lines.Add("slot " + i + ": " + (on("CreateRole") ? "[create role]" : slot.Find("NameLabel").GetComponent<UILabel>().text
                + " [" + slot.Find("MenPaiIcon").GetComponent<UISprite>().spriteName + "] level "
                + (level.childCount > 1 ? level.GetChild(1).GetComponent<UILabel>().text : "")) + (on("SelectBg") ? "  <selected>" : ""));
        }
        // With no model it prints "none"; with one it needs a child named Model holding an
        // Animation, and it prints the y angle rounded to whole degrees.
        GameObject model = logic.Model;
        Camera cam = Camera.main;
        lines.Add("model: " + (model != null ? model.name + ", turned " + model.transform.localRotation.eulerAngles.y.ToString("F0")
            + ", anim " + model.transform.Find("Model").GetComponent<Animation>().playing : "none"));
        lines.Add("camera: fov " + cam.fieldOfView + " at " + cam.transform.localPosition);
        lines.Add("countdown: \"" + ScreenKit.Attr(root).m_lstGameObj[13].GetComponent<UILabel>().text + "\"");
        return "  " + string.Join("\n  ", lines);
    }

    public static void Run()
    {
        Console.WriteLine("Select role:");
        WriteRows();
        // CurServerTime is in milliseconds, as SyncServerTime in FestivalDemo computes it.
        ServerTimeHelper.CurServerTime = 63_900_000_000_000;
        GameManager.gameManager.BatchSubVersion = "2";
        GameObject root = BuildScreen();
        SelectRoleUILogic logic = ScreenKit.Attach<SelectRoleUILogic>(root);
        // The list is given after Attach, so the logic's Awake has already run on the tree.
        logic.InitByCharList(Characters());
        // Three one-second frames run before the first print, including the loading background.
        ScreenKit.Frames(3, 1f);
        Console.WriteLine("  loading background: " + ScreenKit.Attr(root).m_lstTexture[0].mainTexture.name);
        Console.Write(ScreenKit.Describe(SlotOf(root, 0)));
        Console.WriteLine(Show(root, logic));
        ScreenKit.Click(ButtonOf(root, 2));
        Console.WriteLine("Click slot 2, wait 2 s:");
        // Two one-second frames after the slot 2 click show the selection after the delay.
        ScreenKit.Frames(2, 1f);
        Console.WriteLine(Show(root, logic));
        Console.WriteLine("Click the empty slot 3 (create role), then back:");
        // Only three characters are listed, so slot 3 is the fourth slot and clicking it opens
        // create role.
        ScreenKit.Click(ButtonOf(root, 3));
        // The print reads the create view's model, the camera's field of view, RotateLogic's bind
        // point and whether the SelectRole list (object 1) is still shown.
        Console.WriteLine("  create view: model " + logic.Model.name + ", camera fov " + Camera.main.fieldOfView + " bound to "
            + logic.RotateLogic.BindPoint.name + ", list shown: " + ScreenKit.Attr(root).m_lstGameObj[1].activeSelf);
        ScreenKit.Click(ScreenKit.Attr(root).m_lstUIButton[2]);
        Console.WriteLine(Show(root, logic));
        Console.WriteLine("Wait for the countdown to enter:");
        // Eight one-second frames let the countdown run out; PrintOutside then shows what was sent
        // to the server.
        ScreenKit.Frames(8, 1f);
        Console.WriteLine(Show(root, logic));
        ScreenKit.PrintOutside();
        // The screen is destroyed, followed by one frame.
        UnityEngine.Object.Destroy(root);
        ScreenKit.Frames(1);
    }
}
