using System;
using Shark;
using UnityEngine;

/// <summary>
/// The welfare window (VIP, launcher login, phone binding and real-name tabs) and the super VIP
/// panel: the trees their prefabs hold, and a run that opens, switches tabs, claims and closes.
/// </summary>
public static class WelfareDemo
{
    /// <summary>Today's date as the server stores a VIP day-prize claim (YYMMDD).</summary>
    public static int Today { get { return int.Parse(DateTime.Now.ToString("yyMMdd")); } }

    /// <summary>The launcher's account data, as it hands it in.</summary>
    public static void SetLauncher(int vipLevel, string source, int bindMobile, int isAdult)
    {
        FlashStartUp.Instance.vip_level = vipLevel;
        FlashStartUp.Instance.source = source;
        FlashStartUp.Instance.bind_mobile = bindMobile;
        FlashStartUp.Instance.is_adult = isAdult;
    }

    /// <summary>Stores a VIP level's day-prize claim date, as the server syncs it.</summary>
    public static void SetVipClaimDate(int vipLevel, int date)
    {
        GameManager.gameManager.MissionManager.Missions.SetMissionData(EMissionDataId.EMissionDataId_MissionId_GetFlashVipDayPrizeId + vipLevel - 1, date);
    }

    /// <summary>
    /// FlashDaTingPanel: object 0 the gift panel, object 1 the four tab buttons (children in tab
    /// order), button 0 close.
    /// </summary>
    public static GameObject BuildWelfareWindow()
    {
        GameObject root = ScreenKit.Node("FlashDaTingPanel", null);
        AttributeList attr = ScreenKit.Attr(root);
        GameObject tabs = ScreenKit.Node("Tabs", root);
        foreach (string name in new[] { "VipTab", "LoginTab", "MobileTab", "RealNameTab" })
        {
            GameObject tab = ScreenKit.Node(name, tabs);
            AttributeList tabAttr = ScreenKit.Attr(tab);
            foreach (string part in new[] { "Selected", "Unselected", "RedDot" })
            {
                tabAttr.m_lstGameObj.Add(ScreenKit.Widget<UISprite>(part, tab).gameObject);
            }
        }
        attr.m_lstGameObj.Add(BuildGiftPanel(root));
        attr.m_lstGameObj.Add(tabs);
        attr.m_lstUIButton.Add(ScreenKit.Widget<UIButton>("CloseBtn", root));
        return root;
    }

    /// <summary>Objects: VIP row template, other row template, scroll view, grid, then the info
    /// sprites of phone binding, real name, launcher login and VIP.</summary>
    static GameObject BuildGiftPanel(GameObject parent)
    {
        GameObject panel = ScreenKit.Node("GiftPanel", parent);
        AttributeList attr = ScreenKit.Attr(panel);
        attr.m_lstGameObj.Add(BuildRow("VipRow", panel));
        attr.m_lstGameObj.Add(BuildRow("GiftRow", panel));
        UIScrollView view = ScreenKit.Widget<UIScrollView>("ScrollView", panel);
        attr.m_lstGameObj.Add(view.gameObject);
        attr.m_lstGameObj.Add(ScreenKit.Widget<UIGrid>("Grid", view.gameObject).gameObject);
        foreach (string name in new[] { "MobileInfo", "RealNameInfo", "LoginInfo", "VipInfo" })
        {
            UISprite sprite = ScreenKit.Widget<UISprite>(name, panel);
            sprite.spriteName = name;
            attr.m_lstGameObj.Add(sprite.gameObject);
        }
        return panel;
    }

    /// <summary>A reward row template (hidden): objects claim button, missed mark, go button, taken
    /// mark, reward grid, reward view, reward cell template, effect node, not-VIP tip; label title.</summary>
    static GameObject BuildRow(string name, GameObject parent)
    {
        GameObject row = ScreenKit.Node(name, parent);
        AttributeList attr = ScreenKit.Attr(row);
        attr.m_lstLabel.Add(ScreenKit.Widget<UILabel>("Title", row));
        attr.m_lstGameObj.Add(Label("ClaimBtn", "Claim", row));
        attr.m_lstGameObj.Add(Label("Missed", "Missed", row));
        attr.m_lstGameObj.Add(Label("GoBtn", "Go", row));
        attr.m_lstGameObj.Add(Label("Taken", "Claimed", row));
        GameObject view = ScreenKit.Node("RewardView", row);
        attr.m_lstGameObj.Add(ScreenKit.Widget<UIGrid>("Rewards", view).gameObject);
        attr.m_lstGameObj.Add(view);
        GameObject cell = ScreenKit.ItemCell("Reward", row, "Count");
        attr.m_lstGameObj.Add(cell);
        attr.m_lstGameObj.Add(ScreenKit.Node("Effect", row));
        attr.m_lstGameObj.Add(Label("NoVipTip", "VIP level too low", row));
        row.SetActive(false);
        return row;
    }

    static GameObject Label(string name, string text, GameObject parent)
    {
        UILabel label = ScreenKit.Widget<UILabel>(name, parent);
        label.text = text;
        return label.gameObject;
    }

    /// <summary>FlashSuperVipPanel: buttons close and recharge; objects the contact block for
    /// players below super VIP, then the one for super VIPs.</summary>
    public static GameObject BuildSuperVipPanel()
    {
        GameObject root = ScreenKit.Node("FlashSuperVipPanel", null);
        AttributeList attr = ScreenKit.Attr(root);
        attr.m_lstUIButton.Add(ScreenKit.Widget<UIButton>("CloseBtn", root));
        attr.m_lstUIButton.Add(ScreenKit.Widget<UIButton>("RechargeBtn", root));
        attr.m_lstGameObj.Add(Label("QQSecretNum", "Recharge to reach super VIP", root));
        attr.m_lstGameObj.Add(Label("QQNum", "Your super VIP contact", root));
        return root;
    }

    /// <summary>The welfare rows: VIP levels 1, 2, 3 and 5, then one row each for launcher login,
    /// phone binding and real name, titled by dictionary strings 9101..9103.</summary>
    public static void WriteRows()
    {
        FB_StrDictionaryProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 9101, "Launcher login gift" }, new object[] { 9102, "Phone binding gift" },
            new object[] { 9103, "Real-name gift" }));
        FB_CommonItemProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 101, 0, 0, "gold" }, new object[] { 102, 0, 0, "gem" }));
        FB_FlashDaTingRewardProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 1, 1, 1, new[] { 101 }, new[] { 100 } },
            new object[] { 2, 1, 2, new[] { 101, 102 }, new[] { 200, 2 } },
            new object[] { 3, 1, 3, new[] { 101, 0 }, new[] { 300, 0 } },
            new object[] { 4, 1, 5, new[] { 102 }, new[] { 5 } },
            new object[] { 11, 2, 9101, new[] { 102 }, new[] { 1 } },
            new object[] { 21, 3, 9102, new[] { 101 }, new[] { 50 } },
            new object[] { 31, 4, 9103, new[] { 101 }, new[] { 80 } }));
    }

    /// <summary>A row's part, by its name in BuildRow.</summary>
    public static GameObject Part(GameObject row, string name)
    {
        return row.transform.Find(name).gameObject;
    }

    /// <summary>One line per shown row: title, the shown state parts, then icon*count per reward.</summary>
    public static string[] Rows(GameObject grid)
    {
        var lines = new System.Collections.Generic.List<string>();
        for (int i = 0; i < grid.transform.childCount; i++)
        {
            GameObject row = grid.transform.GetChild(i).gameObject;
            if (!row.activeSelf) continue;
            AttributeList attr = row.GetComponent<AttributeList>();
            string line = attr.m_lstLabel[0].text;
            foreach (int part in new[] { 0, 1, 2, 3, 8 })
            {
                if (attr.m_lstGameObj[part].activeSelf) line += " " + attr.m_lstGameObj[part].name;
            }
            Transform rewards = attr.m_lstGameObj[4].transform;
            for (int j = 0; j < rewards.childCount; j++)
            {
                AttributeList cell = rewards.GetChild(j).GetComponent<AttributeList>();
                if (cell.gameObject.activeSelf) line += " " + cell.m_lstSprite[0].spriteName + "*" + cell.m_lstLabel[0].text;
            }
            lines.Add(line);
        }
        return lines.ToArray();
    }

    static void Print(string[] lines)
    {
        foreach (string line in lines) Console.WriteLine("  " + line);
    }

    public static void Run()
    {
        Console.WriteLine("Welfare window (launcher: VIP 3, logged in through it, phone not bound, real name given; VIP 1 prize taken today):");
        WriteRows();
        SetLauncher(3, "FC", 0, 1);
        SetVipClaimDate(1, Today);
        UIManager.ShowUI(UIInfo.FlashDaTingPanel);
        GameObject root = BuildWelfareWindow();
        ScreenKit.Attach<FlashDaTingUI>(root);
        GameObject grid = root.transform.Find("GiftPanel/ScrollView/Grid").gameObject;
        Print(Rows(grid));
        Console.WriteLine("  red dot outside: " + FlashMgr.Instance.CheckFlashRedPointt());
        Console.WriteLine("Claim the first VIP row; the server stores today and sends the update:");
        ScreenKit.Click(Part(grid.transform.GetChild(0).gameObject, "ClaimBtn"));
        ScreenKit.PrintOutside();
        SetVipClaimDate(2, Today);
        CEventManager.Instance.FireEvent(EEventType.Event_UpdteFlashDaTing, 0);
        Print(Rows(grid));
        Console.WriteLine("Click LoginTab, claim; click MobileTab, go:");
        ScreenKit.Click(root.transform.Find("Tabs/LoginTab").gameObject);
        Print(Rows(grid));
        ScreenKit.Click(Part(grid.transform.GetChild(0).gameObject, "ClaimBtn"));
        ScreenKit.Click(root.transform.Find("Tabs/MobileTab").gameObject);
        ScreenKit.Click(Part(grid.transform.GetChild(0).gameObject, "GoBtn"));
        Console.Write(ScreenKit.Describe(root));
        Console.WriteLine("  opened page: " + Application.openedURL);
        ScreenKit.PrintOutside();
        Console.WriteLine("Close:");
        ScreenKit.Click(root.GetComponent<AttributeList>().m_lstUIButton[0]);
        ScreenKit.PrintOutside();
        UnityEngine.Object.Destroy(root);
        ScreenKit.Frames(1);

        Console.WriteLine("Super VIP panel (mission value 5000, then 12000):");
        GameManager.gameManager.MissionManager.Missions.SetMissionData(EMissionDataId.EMissionDataId_MissionId_LimitVipPrivilege, 5000);
        UIManager.ShowUI(UIInfo.FlashSuperVipPanel);
        GameObject panel = BuildSuperVipPanel();
        ScreenKit.Attach<FlashSuperVipUI>(panel);
        Console.Write(ScreenKit.Describe(panel));
        GameManager.gameManager.MissionManager.Missions.SetMissionData(EMissionDataId.EMissionDataId_MissionId_LimitVipPrivilege, 12000);
        CEventManager.Instance.FireEvent(EEventType.Event_MissionChange);
        Console.Write(ScreenKit.Describe(panel));
        Console.WriteLine("Recharge:");
        ScreenKit.Click(panel.GetComponent<AttributeList>().m_lstUIButton[1]);
        ScreenKit.PrintOutside();
        UnityEngine.Object.Destroy(panel);
        ScreenKit.Frames(1);
    }
}
