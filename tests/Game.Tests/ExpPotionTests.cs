/*
 * Checks how an experience-potion entry renders and reacts to clicks, both for a potion the player
 * owns and for a shop entry. NewUnit resets the game, writes the demo rows, sets the player's two
 * active bonuses and attaches an ExpPotionUnit to a new widget tree kept in m_Go, which the
 * read-only properties then inspect. Each test feeds items through SetExpPotion or
 * CreateExpPotion. It then asserts on the labels, the icon, the up arrow and the active mark, and
 * on what reached the server, the open UIs and the tips.
 */
using System.Linq;
using GameServerStandIn;
using Shark;
using UnityEngine;
using Xunit;

public class ExpPotionTests
{
    /// <summary>
    /// Short int forms of two item ids, so calls and table rows can take them directly.
    /// </summary>
    const int ExpPotion = (int)EItemId.EItemId_ExpPotion, HuaShen2 = (int)EItemId.EItemId_HuaShenExp_Disappear2;

    GameObject m_Go;

    /// <summary>
    /// Order matters: the reset and the demo rows come first, and ExpCSData is set before the tree
    /// is built. Its ExpPotion and HuaShenExpPotion are the active bonuses in percent that the
    /// arrow and the mark are compared with.
    /// </summary>
    ExpPotionUnit NewUnit(int expPotion, int huaShen)
    {
        TestData.NewGame();
        ExpPotionDemo.WriteRows();
        GameManager.gameManager.PlayerDataPool.ExpCSData = new ExpCSData { ExpPotion = expPotion, HuaShenExpPotion = huaShen };
        m_Go = ExpPotionDemo.BuildUnit("Unit", null);
        return ScreenKit.Attach<ExpPotionUnit>(m_Go);
    }

    /// <summary>
    /// Each property reads m_Go as it is now, so it needs NewUnit first and sees the latest Set or
    /// Create call.
    /// </summary>
    string Op { get { return ExpPotionDemo.Label(m_Go, "OpBtn/Op").text; } }
    string Desc { get { return ExpPotionDemo.Label(m_Go, "Desc").text; } }
    string Icon { get { return m_Go.transform.Find("Item/Icon").GetComponent<UISprite>().spriteName; } }
    bool Up { get { return ExpPotionDemo.UpArrow(m_Go); } }
    bool Mark { get { return ExpPotionDemo.ActiveMark(m_Go); } }

    /// <summary>
    /// Object.Destroy only queues the tree; running one frame carries out the queued removal.
    /// </summary>
    void Destroy()
    {
        Object.Destroy(m_Go);
        ScreenKit.Frames(1);
    }

    /// <summary>
    /// Replaces the item table; each row here is id, use parameter, logic id and icon name.
    /// </summary>
    static void LoadItems(params object[][] items)
    {
        FB_CommonItemProvider.Instance.LoadFromMemory(FBTableWriter.Build(items));
    }

    [Fact]
    public void AnOwnedPotionShowsCountBonusArrowUseAndTheActiveMark()
    {
        // With 30 active, the bigger potion (50%) gets the arrow and no mark, while the 30% potion
        // gets the mark and no arrow.
        ExpPotionUnit unit = NewUnit(30, 0);
        unit.SetExpPotion(ExpPotionDemo.BigPotion, 7001, 3);
        Assert.Equal("icon_exp_big", Icon);
        Assert.Equal("3", ExpPotionDemo.Label(m_Go, "Item/Num").text);
        Assert.Equal("Exp +50%", Desc);
        Assert.True(Up);
        Assert.Equal("Use", Op);
        Assert.False(Mark);

        unit.SetExpPotion(ExpPotion, 7002, 1);
        Assert.Equal("Exp +30%", Desc);
        Assert.False(Up);
        Assert.True(Mark);
        Destroy();
    }

    [Fact]
    public void AShopEntryShowsTheShopItemsIconBonusAndBuy()
    {
        ExpPotionUnit unit = NewUnit(0, 0);
        // Clearing the bonus data after construction shows that a shop entry still renders, with
        // no mark.
        GameManager.gameManager.PlayerDataPool.ExpCSData = null;
        unit.CreateExpPotion(ExpPotionDemo.ShopExpPotion);
        Assert.Equal("icon_exp", Icon);
        Assert.Equal("Exp +30%", Desc);
        Assert.True(Up);
        Assert.Equal("Buy", Op);
        Assert.False(Mark);
        Destroy();
    }

    [Fact]
    public void AShopEntryByItemBuysTheTwoShopPotionsUsesOthersAndRechargesOnTheRechargeTab()
    {
        ExpPotionUnit unit = NewUnit(30, 20);
        // The second argument is the item the shop entry shows: the two shop potions give Buy,
        // another potion gives Use, and true as the third argument gives Recharge.
        unit.CreateExpPotion(ExpPotionDemo.ShopExpPotion, ExpPotion);
        Assert.Equal("Buy", Op);
        unit.CreateExpPotion(ExpPotionDemo.ShopHuaShen, (int)EItemId.EItemId_HuaShenExp_Disappear5);
        Assert.Equal("Buy", Op);
        unit.CreateExpPotion(ExpPotionDemo.ShopHuaShen, HuaShen2);
        Assert.Equal("Use", Op);
        Assert.Equal("icon_huashen2", Icon);
        Assert.Equal("Exp +20%", Desc);
        unit.CreateExpPotion(ExpPotionDemo.ShopHuaShen, ExpPotion, true);
        Assert.Equal("Recharge", Op);

        // The feather gives Recharge without the flag and still shows +30%.
        unit.CreateExpPotion(ExpPotionDemo.ShopExpPotion, ExpPotionDemo.Feather);
        Assert.Equal("icon_feather", Icon);
        Assert.Equal("Recharge", Op);
        Assert.Equal("Exp +30%", Desc);
        Destroy();
    }

    [Fact]
    public void ClickUsesBuysOrSwitchesPanelsByLabelAndOnlyTipsWhenNotUsable()
    {
        ExpPotionUnit unit = NewUnit(30, 0);
        UIManager.ShowUI(UIInfo.ExpPanel);
        unit.SetExpPotion(ExpPotion, 7001, 1);
        // Use with ExpPanel open sends type 1 with guid 7001 and closes the panel; Buy then sends
        // type 0.
        ExpPotionDemo.ClickOp(m_Go);
        Assert.Empty(UIManager.OpenUIs);
        unit.CreateExpPotion(ExpPotionDemo.ShopExpPotion);
        ExpPotionDemo.ClickOp(m_Go);
        Assert.Equal(new[] { "1:7001", "0:501" }, GameServer.Received.Cast<CG_ExpPotion_Ask>().Select(m => m.Type + ":" + m.ItemGuid));

        UIManager.ShowUI(UIInfo.ExpPanel);
        // Recharge swaps ExpPanel for ExpPotionPanel2 and sends nothing, so the count stays at
        // two.
        unit.CreateExpPotion(ExpPotionDemo.ShopHuaShen, ExpPotionDemo.BigPotion, true);
        ExpPotionDemo.ClickOp(m_Go);
        Assert.Equal(new[] { UIInfo.ExpPotionPanel2 }, UIManager.OpenUIs);
        Assert.Equal(2, GameServer.Received.Count);

        UIManager.ShowUI(UIInfo.ExpPanel);
        unit.SetExpPotion(ExpPotion, 7001, 1);
        // With m_NotUseFlag set, Use only shows the tip: nothing is sent and ExpPanel stays open.
        unit.m_NotUseFlag = true;
        ExpPotionDemo.ClickOp(m_Go);
        Assert.Equal(new[] { "Not the time to use it" }, MessageTipManager.ShownTips);
        Assert.Equal(2, GameServer.Received.Count);
        Assert.Contains(UIInfo.ExpPanel, UIManager.OpenUIs);
        Destroy();
    }

    [Fact]
    public void OnlyTheLastTwoDigitsOfUseParamCountTenfoldAndTheArrowNeedsMoreThanTheActiveBonus()
    {
        ExpPotionUnit unit = NewUnit(450, 0);
        // UseParam 12345 keeps 45, its last two digits, and multiplies it by ten: 450%. That
        // equals the active 450, so there is no arrow; at 449 the arrow shows.
        LoadItems(new object[] { 40001, 12345, (int)ELogicId.IncreaseExpPotion, "i" });
        unit.SetExpPotion(40001, 1, 1);
        Assert.Equal("Exp +450%", Desc);
        Assert.False(Up);
        GameManager.gameManager.PlayerDataPool.ExpCSData.ExpPotion = 449;
        unit.SetExpPotion(40001, 1, 1);
        Assert.True(Up);
        Destroy();
    }

    [Fact]
    public void TheSixHuaShenIdsMarkByTheHuaShenBonusWhileTheArrowFollowsLogic92()
    {
        ExpPotionUnit unit = NewUnit(50, 20);
        // Rows for the six ids HuaShen2 - 1 to HuaShen2 + 4 give 20% (1202 keeps 02), which
        // matches the active HuaShen 20, so each is marked. The plain potion's 20% misses the
        // active 50.
        LoadItems(Enumerable.Range(0, 6).Select(i => new object[] { HuaShen2 - 1 + i, 1202, (int)ELogicId.IncreaseHuaShenExp, "h" })
            .Concat(new[] { new object[] { 40002, 1205, (int)ELogicId.IncreaseHuaShenExp, "x" }, new object[] { ExpPotion, 1202, (int)ELogicId.IncreaseExpPotion, "e" } }).ToArray());
        for (int id = HuaShen2 - 1; id < HuaShen2 + 5; id++)
        {
            unit.SetExpPotion(id, 1, 1);
            Assert.True(Mark);
        }
        unit.SetExpPotion(ExpPotion, 1, 1);
        Assert.False(Mark);

        // 40002 is not one of the six ids, so its 50% is marked against the potion bonus of 50.
        // Its logic compares it with the HuaShen 20, so the arrow shows.
        unit.SetExpPotion(40002, 1, 1);
        Assert.True(Mark);
        Assert.True(Up);
        Destroy();
    }

    [Fact]
    public void TheActiveMarkShowsOnlyForTheActiveBonusAndNeverOnAPlainShopEntry()
    {
        ExpPotionUnit unit = NewUnit(30, 0);
        unit.SetExpPotion(ExpPotion, 1, 1);
        Assert.True(Mark);
        unit.SetExpPotion(ExpPotionDemo.BigPotion, 1, 1);
        Assert.False(Mark);
        // A shop entry showing the 30% potion is marked as the potion itself is; the bare shop
        // entry is not.
        unit.CreateExpPotion(ExpPotionDemo.ShopHuaShen, ExpPotion);
        Assert.True(Mark);
        unit.CreateExpPotion(ExpPotionDemo.ShopExpPotion);
        Assert.False(Mark);
        Destroy();
    }
}
