/*
 * Drives one exp potion row in a list. The row runs in one of three modes, and the text written
 * into the m_Op button label is what records the mode. SetExpPotion sets up an owned potion, whose
 * click sends a type-1 request. The two CreateExpPotion overloads set up a shop potion, whose
 * click sends a type-0 request, or a recharge-tab row, whose click opens another panel. SetExpBuff
 * and the in-use mark compare the potion's bonus against the bonus held in the player's ExpCSData.
 */
using Games.Item;
using Shark;
using UnityEngine;

public class ExpPotionUnit : ComponentBase
{
    private UIItemCtrl m_itemCtrl;
    private UILabel m_Desc;
    private UILabel m_OnUse;
    private UILabel m_Op;
    private UISprite m_CoinSprite;
    private UISprite m_UpSprite;
    private UILabel m_CoinLabel;
    private GameObject OpenBtn;

    /// <summary>
    /// Computed once in SetAttributes and passed to every ChangeItem call, so the item icon always
    /// uses the same show-type bits.
    /// </summary>
    private int m_BitNum = 0;
    private int m_ItemId;
    private long m_ItemGuid;
    /// <summary>
    /// Shop row id read by the buy branch of OnClickOpBtn; SetShowOnUse resets it to -1 for potions
    /// that are used rather than bought.
    /// </summary>
    private int m_ShopItemId;

    /// <summary>
    /// When true, OnClickOpBtn only shows a tip. SetExpPotion and the three-argument
    /// CreateExpPotion clear it, so a caller must set it after those calls for it to hold.
    /// </summary>
    public bool m_NotUseFlag = false;

    public override void Awake()
    {
        SetAttributes();
    }

    /// <summary>
    /// Attribute slots are read by fixed position: game objects 0 to 6 become the icon,
    /// description, in-use mark, button label, coin sprite, coin label and button, and sprite 0
    /// becomes the up arrow. Reordering the list on the prefab breaks every lookup.
    /// </summary>
    private void SetAttributes()
    {
        m_BitNum = Utils.GetBitNumOfItemShowTypeList((int)EMissionDataId.EMissionDataId_MissionId_ShopExpPotion);
        AttributeList sAttrList = GetAttrList();
        m_itemCtrl = CheckAndAddComp<UIItemCtrl>(sAttrList.m_lstGameObj[0]);
        m_Desc = sAttrList.m_lstGameObj[1].GetComponent<UILabel>();
        m_OnUse = sAttrList.m_lstGameObj[2].GetComponent<UILabel>();
        m_Op = sAttrList.m_lstGameObj[3].GetComponent<UILabel>();
        m_CoinSprite = sAttrList.m_lstGameObj[4].GetComponent<UISprite>();
        m_CoinLabel = sAttrList.m_lstGameObj[5].GetComponent<UILabel>();
        OpenBtn = sAttrList.m_lstGameObj[6];
        m_UpSprite = sAttrList.m_lstSprite[0];

        OpenBtn.GetComponent<UIButton>().onClick.Add(new EventDelegate(OnClickOpBtn));
    }

    /// <summary>
    /// Sets up the row for an owned potion. The button gets the use text, which OnClickOpBtn later
    /// matches to send a type-1 request with ItemGuid. An unknown ItemId leaves the row as it was,
    /// apart from clearing m_NotUseFlag.
    /// </summary>
    public void SetExpPotion(int ItemId, long ItemGuid, int ItemCount)
    {
        FB_CommonItem ci = FB_CommonItemProvider.Instance.GetDataById(ItemId);
        if (ci != null)
        {
            CItem v_Item = new CItem();
            v_Item.ItemId = ci.Id;
            v_Item.ItemCount = ItemCount;
            v_Item.ItemShowGetPath = false;
            m_itemCtrl.ChangeItem(v_Item, m_BitNum);

            SetExpBuff(ci.UseParam, ci.UseLogicId);
            m_Op.text = StrDictionary.GetClientDictionaryString(1662147);
            m_ItemId = ItemId;
            m_ItemGuid = ItemGuid;
            m_OnUse.gameObject.SetActive(false);

            // 化神丹判断
            bool isHuaShenExpItem = IsHuaShenExpItem(ci.Id);
            if (isHuaShenExpItem)
            {
                // The bonus is the last two digits of UseParam times ten; for example, UseParam
                // 1005 gives 5 * 10 = 50. The in-use mark appears only when this equals the bonus
                // currently active for the matching potion kind.
                if (GameManager.gameManager.PlayerDataPool.ExpCSData.HuaShenExpPotion == ci.UseParam % 100 * 10)
                {
                    m_OnUse.gameObject.SetActive(true);
                }
            }
            else
            {
                if (GameManager.gameManager.PlayerDataPool.ExpCSData.ExpPotion == ci.UseParam % 100 * 10)
                {
                    m_OnUse.gameObject.SetActive(true);
                }
            }
           
        }

        m_NotUseFlag = false;
    }

    /// <summary>
    /// Shop variant that has only the shop id. It takes the icon from the shop row, makes the icon
    /// non-clickable and writes the buy text, so a click sends a type-0 request with m_ShopItemId.
    /// m_NotUseFlag is left as it was.
    /// </summary>
    public void CreateExpPotion(int ShopItemId)
    {
        FB_ShopItem sitem = FB_ShopItemProvider.Instance.GetDataById(ShopItemId);
        if (sitem != null)
        {
            CItem v_Item = new CItem();
            v_Item.ItemId = sitem.ItemID;

            m_itemCtrl.ChangeItem(v_Item, m_BitNum);
            m_itemCtrl.SetBtnOnClickNoneBtnAndNoneGetPath();

            FB_CommonItem ci = FB_CommonItemProvider.Instance.GetDataById(sitem.ItemID);
            if (ci != null)
            {
                SetExpBuff(ci.UseParam, ci.UseLogicId);
            }
            m_Op.text = StrDictionary.GetClientDictionaryString(1662045);
            m_ItemId = sitem.ItemID;
            m_ShopItemId = ShopItemId;
            m_OnUse.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Each branch matches one of the three dictionary strings, so exactly one setup method must
    /// have written m_Op for a click to do anything beyond the sound.
    /// </summary>
    public void OnClickOpBtn()
    {
        GameManager.gameManager.SoundManager.PlaySoundEffect((int)ESound.UIComClick, 1.0f);

        if (m_NotUseFlag)
        {
            MessageTipManager.ShowTips((int)ETIPSID.ETIPSID_EXPPOTION_ISNOT_TIME);
        }
        else
        {
            if (m_Op.text == StrDictionary.GetClientDictionaryString(1662147))
            {
                int exppotion = GameManager.gameManager.PlayerDataPool.ExpCSData.ExpPotion;
                FB_CommonItem ci = FB_CommonItemProvider.Instance.GetDataById(m_ItemId);
                if (ci != null && exppotion > 0 && exppotion != ci.UseParam % 100 * 10)
                {
                    OpExpPotion();
                }
                else
                {
                    OpExpPotion();
                }
            }
            if (m_Op.text == StrDictionary.GetClientDictionaryString(1662045))
            {
                // A type-0 request carries the shop row id in the ItemGuid field.
                CG_ExpPotion_Ask vPotionMsg = new CG_ExpPotion_Ask();
                vPotionMsg.Type = 0;
                vPotionMsg.ItemGuid = m_ShopItemId;
                NetworkSystem.Instance.SendMessage(vPotionMsg);
            }

            // Only SetShowOnUse writes this text, on the recharge tab; a click then swaps the exp
            // panel for ExpPotionPanel2.
            if(m_Op.text == StrDictionary.GetClientDictionaryString(32559))
            {
                UIManager.ShowUI(UIInfo.ExpPotionPanel2);
                UIManager.CloseUI(UIInfo.ExpPanel);
            }
        }
    }

    /// <summary>
    /// Closes the exp panel, then sends a type-1 request with the owned item's guid; only
    /// SetExpPotion sets m_ItemGuid.
    /// </summary>
    public void OpExpPotion()
    {
        UIManager.CloseUI(UIInfo.ExpPanel);
        CG_ExpPotion_Ask vPotionMsg = new CG_ExpPotion_Ask();
        vPotionMsg.Type = 1;
        vPotionMsg.ItemGuid = m_ItemGuid;
        NetworkSystem.Instance.SendMessage(vPotionMsg);
    }

    /// <summary>
    /// Handles only items whose logic is the normal or HuaShen exp increase; any other item leaves
    /// the description, marks and label untouched.
    /// </summary>
    void SetShowOnUse(FB_CommonItem ci, bool isRechargeTab = false)
    {
        if (ci.UseLogicId == (int)ELogicId.IncreaseExpPotion || ci.UseLogicId == (int)ELogicId.IncreaseHuaShenExp) //逻辑增加经验丹
        {
            SetExpBuff(ci.UseParam, ci.UseLogicId);
            m_OnUse.gameObject.SetActive(false);

            // 化神丹判断
            bool isHuaShenExpItem = IsHuaShenExpItem(ci.Id);
            if (isHuaShenExpItem)
            {
                if (GameManager.gameManager.PlayerDataPool.ExpCSData.HuaShenExpPotion == ci.UseParam % 100 * 10)
                {
                    m_OnUse.gameObject.SetActive(true);
                }
            }
            else
            {
                if (GameManager.gameManager.PlayerDataPool.ExpCSData.ExpPotion == ci.UseParam % 100 * 10)
                {
                    m_OnUse.gameObject.SetActive(true);
                }
            }

            if (!isRechargeTab)
            {
                // Outside the recharge tab, these two item ids get the buy label and keep
                // m_ShopItemId; every other id gets the use label and drops the shop id.
                if (ci.Id == (int)EItemId.EItemId_ExpPotion || ci.Id == (int)EItemId.EItemId_HuaShenExp_Disappear5)
                {
                    m_Op.text = StrDictionary.GetClientDictionaryString(1662045);
                }
                else
                {
                    m_Op.text = StrDictionary.GetClientDictionaryString(1662147);
                    m_ShopItemId = -1;
                }
            }
            else
            {
                m_Op.text = StrDictionary.GetClientDictionaryString(32559);
            }
        }
    }

    /// <summary>
    /// If the shop row is missing, the method only clears m_NotUseFlag. If the item is missing, it
    /// returns before clearing even that.
    /// </summary>
    public void CreateExpPotion(int ShopItemId,int ItemId, bool isRechargeTab = false)
    {
        FB_ShopItem sitem = FB_ShopItemProvider.Instance.GetDataById(ShopItemId);
        if (sitem != null)
        {
            FB_CommonItem ci = FB_CommonItemProvider.Instance.GetDataById(ItemId);
            if (ci == null)
            {
                return;
            }

            // Must be stored before SetShowOnUse, which may overwrite it with -1.
            m_ShopItemId = ShopItemId;
            SetShowOnUse(ci, isRechargeTab);

            CItem v_Item = new CItem();
            v_Item.ItemId = ci.Id;
            v_Item.ItemShowGetPath = false;
            m_itemCtrl.ChangeItem(v_Item, m_BitNum);

            m_ItemId = ci.Id;

        }


        m_NotUseFlag = false;
    }

    /// <summary>
    /// Shows the bonus as useParam % 100 * 10 and lights the up arrow only when that bonus beats
    /// the active bonus of the same kind. With no ExpCSData the active bonus counts as 0, so any
    /// positive bonus lights the arrow. For example, useParam 203 gives 30 against an active 20, so
    /// the arrow is on.
    /// </summary>
    void SetExpBuff(int useParam, int type)
    {
        int v_ExpBuff = useParam % 100 * 10;
        int v_CurExpBuff = 0;
        // The HuaShen logic compares against the HuaShen bonus, all others against the normal exp
        // potion bonus.
        if(type == (int)ELogicId.IncreaseHuaShenExp)
        {
            if(GameManager.gameManager.PlayerDataPool.ExpCSData != null) v_CurExpBuff = (int)GameManager.gameManager.PlayerDataPool.ExpCSData.HuaShenExpPotion;
        }
        else
        {
            if (GameManager.gameManager.PlayerDataPool.ExpCSData != null) v_CurExpBuff = GameManager.gameManager.PlayerDataPool.ExpCSData.ExpPotion;
        }
        m_UpSprite.enabled = v_ExpBuff > v_CurExpBuff;
        m_Desc.text = StrDictionary.GetClientDictionaryString(2030114, v_ExpBuff);
    }

    private int[] m_HuaShenExpPotionItemIdArray = new int[]{
            (int)EItemId.EItemId_HuaShenExp_Disappear1,
            (int)EItemId.EItemId_HuaShenExp_Disappear2,
            (int)EItemId.EItemId_HuaShenExp_Disappear3,
            (int)EItemId.EItemId_HuaShenExp_Disappear4,
            (int)EItemId.EItemId_HuaShenExp_Disappear5,
            (int)EItemId.EItemId_HuaShenExp_Disappear6
        };
    /// <summary>
    /// Linear membership test against the six HuaShen potion ids; SetExpPotion and SetShowOnUse use
    /// it to choose which active bonus to compare against.
    /// </summary>
    bool IsHuaShenExpItem(int id)
    {
        for(int i = 0; i< m_HuaShenExpPotionItemIdArray.Length; i++)
        {
            if(m_HuaShenExpPotionItemIdArray[i] == id)
            {
                return true;
            }
        }
        return false;
    }
}
