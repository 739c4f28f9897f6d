/*
 * Loads dictionary, potion and shop rows into the table providers from memory, builds four potion
 * rows in the object layout ExpPotionUnit is given through an AttributeList, and drives them
 * through the unit's public calls. Run loads the rows, sets the player's ExpCSData counts and
 * shows the experience panel before any unit is filled, then prints the rows and clicks each one
 * once. It then clicks the owned row again with m_NotUseFlag set. ScreenKit.PrintOutside reports
 * the server messages, open UIs and tips these clicks produced.
 */
using System;
using Shark;
using UnityEngine;

/// <summary>
/// Experience potion rows (ExpPotionUnit): an owned potion, shop entries, and their clicks.
/// </summary>
public static class ExpPotionDemo
{
    /// <summary>
    /// BigPotion and Feather are item ids in the potion table; ShopExpPotion and ShopHuaShen are
    /// shop-item ids whose rows point at item ids.
    /// </summary>
    public const int BigPotion = 20002, Feather = 30001, ShopExpPotion = 501, ShopHuaShen = 502;

    /// <summary>Dictionary texts, potions { Id, UseParam, UseLogicId, Icon } and shop items { ID, ItemID }.</summary>
    public static void WriteRows()
    {
        // Each provider gets one FBTableWriter buffer, and each inner array is one row in slot
        // order, with the id in slot 0.
        FB_StrDictionaryProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { 2030114, "Exp +{0}%" },
            new object[] { 1662147, "Use" },
            new object[] { 1662045, "Buy" },
            new object[] { 32559, "Recharge" },
            new object[] { (int)ETIPSID.ETIPSID_EXPPOTION_ISNOT_TIME, "Not the time to use it" }));
        // Potion rows follow { Id, UseParam, UseLogicId, Icon }; the Feather row passes a plain
        // int where the others use ELogicId values.
        FB_CommonItemProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { (int)EItemId.EItemId_ExpPotion, 1203, (int)ELogicId.IncreaseExpPotion, "icon_exp" },
            new object[] { BigPotion, 1205, (int)ELogicId.IncreaseExpPotion, "icon_exp_big" },
            new object[] { (int)EItemId.EItemId_HuaShenExp_Disappear2, 1202, (int)ELogicId.IncreaseHuaShenExp, "icon_huashen2" },
            new object[] { (int)EItemId.EItemId_HuaShenExp_Disappear5, 1205, (int)ELogicId.IncreaseHuaShenExp, "icon_huashen5" },
            new object[] { Feather, 1208, 7, "icon_feather" }));
        // Shop rows map a shop id to the item it sells; Run passes these shop ids to
        // CreateExpPotion.
        FB_ShopItemProvider.Instance.LoadFromMemory(FBTableWriter.Build(
            new object[] { ShopExpPotion, (int)EItemId.EItemId_ExpPotion },
            new object[] { ShopHuaShen, (int)EItemId.EItemId_HuaShenExp_Disappear5 }));
    }

    /// <summary>A potion row as the prefab holds it: item cell, bonus text, active mark, the button
    /// with its label, coin sprite and label, and the up arrow.</summary>
    public static GameObject BuildUnit(string name, GameObject parent)
    {
        // Object slots 0 to 6 are added in this order: item, Desc, OnUse, Op label, Coin, CoinNum,
        // button; Up is sprite slot 0.
        GameObject unit = ScreenKit.Node(name, parent);
        GameObject item = ScreenKit.ItemCell("Item", unit, "Num");
        UIButton button = ScreenKit.Widget<UIButton>("OpBtn", unit);
        AttributeList attr = ScreenKit.Attr(unit);
        attr.m_lstGameObj.Add(item);
        attr.m_lstGameObj.Add(ScreenKit.Widget<UILabel>("Desc", unit).gameObject);
        attr.m_lstGameObj.Add(ScreenKit.Widget<UILabel>("OnUse", unit).gameObject);
        // The Op label is a child of OpBtn, not of the unit, so it moves and hides with the
        // button.
        attr.m_lstGameObj.Add(ScreenKit.Widget<UILabel>("Op", button.gameObject).gameObject);
        attr.m_lstGameObj.Add(ScreenKit.Widget<UISprite>("Coin", unit).gameObject);
        attr.m_lstGameObj.Add(ScreenKit.Widget<UILabel>("CoinNum", unit).gameObject);
        attr.m_lstGameObj.Add(button.gameObject);
        attr.m_lstSprite.Add(ScreenKit.Widget<UISprite>("Up", unit));
        return unit;
    }

    /// <summary>
    /// These helpers find children by the names BuildUnit gives, so renaming a node there breaks
    /// them.
    /// </summary>
    public static UILabel Label(GameObject unit, string path) { return unit.transform.Find(path).GetComponent<UILabel>(); }
    /// <summary>
    /// UpArrow reads the sprite's enabled flag, while ActiveMark reads the OnUse object's
    /// activeSelf, so they report two different kinds of hiding.
    /// </summary>
    public static bool UpArrow(GameObject unit) { return unit.transform.Find("Up").GetComponent<UISprite>().enabled; }
    public static bool ActiveMark(GameObject unit) { return unit.transform.Find("OnUse").gameObject.activeSelf; }
    public static void ClickOp(GameObject unit) { ScreenKit.Click(unit.transform.Find("OpBtn").gameObject); }

    public static void Run()
    {
        Console.WriteLine("Experience potion rows:");
        WriteRows();
        // The counts 30 and 20 are set before the panel is shown and the units are filled.
        GameManager.gameManager.PlayerDataPool.ExpCSData = new ExpCSData { ExpPotion = 30, HuaShenExpPotion = 20 };
        UIManager.ShowUI(UIInfo.ExpPanel);
        GameObject list = ScreenKit.Node("ExpPanel", null);
        // All four units share the list parent, so the later loops reach them by child index 0 to
        // 3 in creation order.
        var owned = ScreenKit.Attach<ExpPotionUnit>(BuildUnit("Owned", list));
        var shop = ScreenKit.Attach<ExpPotionUnit>(BuildUnit("Shop", list));
        var huaShen = ScreenKit.Attach<ExpPotionUnit>(BuildUnit("ShopHuaShen", list));
        var recharge = ScreenKit.Attach<ExpPotionUnit>(BuildUnit("Recharge", list));
        owned.SetExpPotion((int)EItemId.EItemId_ExpPotion, 7001, 3);
        shop.CreateExpPotion(ShopExpPotion);
        // The three CreateExpPotion calls use one, two and three arguments: one shop id alone, one
        // shop id with an item id, and one shop id with BigPotion and true.
        huaShen.CreateExpPotion(ShopHuaShen, (int)EItemId.EItemId_HuaShenExp_Disappear2);
        recharge.CreateExpPotion(ShopHuaShen, BigPotion, true);
        Console.Write(ScreenKit.Describe(list));
        for (int i = 0; i < list.transform.childCount; i++)
        {
            GameObject unit = list.transform.GetChild(i).gameObject;
            Console.WriteLine("  " + unit.name + ": up arrow " + (UpArrow(unit) ? "on" : "off") + ", active mark " + (ActiveMark(unit) ? "on" : "off"));
        }
        ScreenKit.PrintOutside();
        Console.WriteLine(" click each row (use, buy, use, recharge), then the owned row again while not usable:");
        // The clicks follow creation order: owned, shop, huaShen, recharge.
        for (int i = 0; i < list.transform.childCount; i++) ClickOp(list.transform.GetChild(i).gameObject);
        // The flag is set directly on the owned unit, and its button is clicked again.
        owned.m_NotUseFlag = true;
        ClickOp(owned.gameObject);
        ScreenKit.PrintOutside();
        // Destroy is followed by one frame, as at the end of the other screens' Run methods.
        UnityEngine.Object.Destroy(list);
        ScreenKit.Frames(1);
    }
}
