using System;
using Shark;
using UnityEngine;

/// <summary>
/// The lucky-roll daily mission panel (LuckyRollActivityTip) with its rows (LuckyRollActivityInfo):
/// opens it on written missions, claims one, goes to one.
/// </summary>
public static class LuckyRollDemo
{
    public const int VitalityText = 900023, ConsumeText = 900024, LoginText = 900001, RewardItem = 20001;

    /// <summary>Dictionary texts, the reward item, and missions given as rows
    /// { ID, RewardItem, RewardCount, StrId, LogicType, TypeParam, FunctionId, UIInfoId, Param }.</summary>
    public static void WriteRows(params object[][] missions)
    {
        FB_StrDictionaryProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { VitalityText, "Vitality today {0}" },
            new object[] { ConsumeText, "Consumed today {0}" },
            new object[] { LoginText, "Log in today" },
            new object[] { (int)ETipType.TIP_FunctionNoUpgradeCondition, "Function not open yet" }));
        FB_CommonItemProvider.Instance.LoadFromMemory(FBTableWriter.Build(new object[] { RewardItem, 0, 0, "icon_gold" }));
        FB_LuckyRollDailyMissionsProvider.Instance.LoadFromMemory(FBTableWriter.Build(missions));
    }

    /// <summary>A mission row as the prefab holds it: item cell, claimed mark, text, count and the
    /// claim and go-to buttons.</summary>
    public static GameObject BuildRow(string name, GameObject parent)
    {
        GameObject row = ScreenKit.Node(name, parent);
        GameObject item = ScreenKit.ItemCell("Item", row, "Num");
        AttributeList attr = ScreenKit.Attr(row);
        attr.m_lstGameObj.Add(item);
        attr.m_lstLabel.Add(ScreenKit.Widget<UILabel>("Desc", row));
        attr.m_lstLabel.Add(ScreenKit.Widget<UILabel>("Count", row));
        attr.m_lstUIButton.Add(ScreenKit.Widget<UIButton>("GetBtn", row));
        attr.m_lstUIButton.Add(ScreenKit.Widget<UIButton>("GoToBtn", row));
        attr.m_lstGameObj.Add(ScreenKit.Widget<UISprite>("Claimed", row).gameObject);
        return row;
    }

    /// <summary>The panel: scroll view with the grid, the hidden row template and the close button;
    /// the grid already holds placedRows rows (left from an earlier fill).</summary>
    public static GameObject BuildPanel(int placedRows)
    {
        GameObject root = ScreenKit.Node("LuckyRollActivityTip", null);
        UIScrollView scroll = ScreenKit.Widget<UIScrollView>("ScrollView", root);
        UIGrid grid = ScreenKit.Widget<UIGrid>("Grid", scroll.gameObject);
        for (int i = 0; i < placedRows; i++) BuildRow("Row", grid.gameObject);
        GameObject template = BuildRow("Row", root);
        template.SetActive(false);
        AttributeList attr = ScreenKit.Attr(root);
        attr.m_lstGameObj.Add(scroll.gameObject);
        attr.m_lstGameObj.Add(grid.gameObject);
        attr.m_lstGameObj.Add(template);
        attr.m_lstUIButton.Add(ScreenKit.Widget<UIButton>("CloseBtn", root));
        return root;
    }

    /// <summary>The grid's row at index.</summary>
    public static GameObject Row(GameObject panel, int index)
    {
        return panel.transform.Find("ScrollView/Grid").GetChild(index).gameObject;
    }

    public static void Click(GameObject row, string button)
    {
        ScreenKit.Click(row.transform.Find(button).gameObject);
    }

    public static void Run()
    {
        Console.WriteLine("Lucky-roll daily missions:");
        WriteRows(
            new object[] { 1, RewardItem, 5, LoginText, 1, 0, 0, UIInfo.QiYuanPanel, 0 },
            new object[] { 2, RewardItem, 10, VitalityText, 23, 100, 0, UIInfo.OtherActivityPanel, 4 },
            new object[] { 3, RewardItem, 20, ConsumeText, 24, 500, 0, 0, 0 },
            new object[] { 4, RewardItem, 30, VitalityText, 23, 60, 9, UIInfo.QiangHuaPanel, 0 });
        LuckyRollNewData data = GameManager.gameManager.PlayerDataPool.LuckyRollNewData;
        data.DailyActivityVitatly = 80;
        data.DailyConsume = 500;
        data.DailyMissionStage[1] = 2;
        data.DailyMissionStage[3] = 1;
        UIManager.ShowUI(UIInfo.LuckeyRollActivity);
        GameObject panel = BuildPanel(5);
        ScreenKit.Attach<LuckyRollActivityTip>(panel);
        Console.Write(ScreenKit.Describe(panel.transform.Find("ScrollView").gameObject));
        ScreenKit.PrintOutside();
        Console.WriteLine(" claim mission 3, go to mission 4 (function 9 closed), then mission 2:");
        Click(Row(panel, 2), "GetBtn");
        Click(Row(panel, 3), "GoToBtn");
        Click(Row(panel, 1), "GoToBtn");
        ScreenKit.PrintOutside();
        Console.WriteLine("  cached UI info: " + string.Join(", ", UIManager.CacheUIInfo));
        UnityEngine.Object.Destroy(panel);
        ScreenKit.Frames(1);
    }
}
