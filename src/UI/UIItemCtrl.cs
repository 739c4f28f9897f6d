using Games.Item;
using Shark;
using UnityEngine;

namespace Games.Item
{
    /// <summary>An item as an item cell shows it.</summary>
    public class CItem
    {
        public int ItemId { get; set; }
        public int ItemCount { get; set; }
        public bool ItemShowGetPath { get; set; } = true;
        public int StartCount { get; set; }
    }
}

/// <summary>
/// An item cell: icon (sprite 0), count (label 0) and quality effect (object 0, when present) of
/// its AttributeList. A click shows the item's tips, with buttons and get-path unless turned off.
/// </summary>
public class UIItemCtrl : ComponentBase
{
    UISprite m_Icon;
    UILabel m_Count;
    GameObject m_QualityEffect;
    CItem m_Item;
    int m_BitNum;
    bool m_ShowButtons = true;

    public override void Awake()
    {
        AttributeList attr = GetAttrList();
        m_Icon = attr.m_lstSprite[0];
        m_Count = attr.m_lstLabel[0];
        if (attr.m_lstGameObj.Count > 0) m_QualityEffect = attr.m_lstGameObj[0];
        UIEventListener.Get(gameObject).onClick = OnClickItem;
    }

    /// <summary>Shows the item; bitNum is the item-show-type bits its tips use.</summary>
    public void ChangeItem(CItem item, int bitNum = 0)
    {
        m_Item = item;
        m_BitNum = bitNum;
        FB_CommonItem row = FB_CommonItemProvider.Instance.GetDataById(item.ItemId);
        m_Icon.spriteName = row != null ? row.Icon : "";
        m_Icon.color = Color.white;
        m_Count.text = item.ItemCount > 1 ? item.ItemCount.ToString() : "";
    }

    public void SetBtnOnClickNoneBtnAndNoneGetPath()
    {
        m_ShowButtons = false;
        if (m_Item != null) m_Item.ItemShowGetPath = false;
    }

    public void SetGray() { m_Icon.color = new Color(0.5f, 0.5f, 0.5f); }

    public void ClearQualityEffect()
    {
        if (m_QualityEffect != null) m_QualityEffect.SetActive(false);
    }

    public void ClearButtonClick() { UIEventListener.Get(gameObject).onClick = null; }

    void OnClickItem(GameObject go)
    {
        if (m_Item == null) return;
        UIManager.ShowUI(UIInfo.ItemTipsPanel, null, new object[] { m_Item, m_BitNum, m_ShowButtons });
    }
}

/// <summary>A sprite that can be shown gray.</summary>
public class GrayUISprite : UISprite
{
    public void SetGray() { color = new Color(0.5f, 0.5f, 0.5f); }
}

/// <summary>A reward cell of a gift list: an item cell on the same object.</summary>
public class SignGiftItem : ComponentBase
{
    UIItemCtrl m_ItemCtrl;
    /// <summary>The list this cell scrolls with.</summary>
    public UIScrollView m_MaxScrollView { get; set; }

    public override void Awake() { m_ItemCtrl = CheckAndAddComp<UIItemCtrl>(gameObject); }

    public void InitItem_Common(int rewardId, int count, bool bShowTips)
    {
        m_ItemCtrl.ChangeItem(new CItem { ItemId = rewardId, ItemCount = count });
        if (!bShowTips) m_ItemCtrl.ClearButtonClick();
    }
}

public class WorldBossUILogic
{
    /// <summary>Show callback of the boss panel: caches the tab given as its parameter.</summary>
    public static void OnItemBtnClick(bool bSuccess, object[] param)
    {
        UIManager.AddCacheUIInfo((int)param[0]);
    }
}
