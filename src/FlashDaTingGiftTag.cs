/*
 * Drives one reward row. Init stores the reward record, writes the title, sets the claim state and
 * rebuilds the reward icons. UpdateTakeState asks FlashMgr for a status of 0, 1 or 2 (not
 * eligible, claimable, taken) and shows the matching button, tip or taken image. The claim button
 * sends the reward id to the server, and the other button opens the account page for the row's
 * type. Init must run before either click handler or UpdateTakeState, since they all read vData.
 */
using UnityEngine;
using Shark;


class FlashDaTingGiftTag : ComponentBase
{
    public GameObject mActivityBtnGo;
    public GameObject mImgMissGo;
    public GameObject mNoActivityBtnGo;
    public GameObject mImgTakenGo;
    public GameObject mNoVipTipGo;

    public UILabel mTitle;

    public UIGrid m_CommonGrid;
    public GameObject m_CommonGiftObj;

    public GameObject CanOpenEffect;
    
    /// <summary>
    /// Parent node for the reward icon children, created once in Awake.
    /// </summary>
    GameObject giftItemRoot;

    int nIndex;
    private FB_FlashDaTingReward vData;
    public UIScrollView m_ScrollView;
    AttributeList m_AttriList;

    public override void Awake()
    {
        if (giftItemRoot == null) giftItemRoot = UIManager.CreateEmptyNode(this.gameObject);
        InitAttr();
    }

    /// <summary>
    /// The m_AttriList guard makes the slot lookup and click wiring happen once even if this runs
    /// again; slot 5 is not read. The reward template is hidden because it serves only as the
    /// source for icons in the grid.
    /// </summary>
    void InitAttr()
    {
        if (m_AttriList == null)
        {
            m_AttriList = GetAttrList();

            mActivityBtnGo = m_AttriList.m_lstGameObj[0];
            mImgMissGo = m_AttriList.m_lstGameObj[1];
            mNoActivityBtnGo = m_AttriList.m_lstGameObj[2];
            mImgTakenGo = m_AttriList.m_lstGameObj[3];
            mTitle = m_AttriList.m_lstLabel[0];

            m_CommonGrid = m_AttriList.m_lstGameObj[4].GetComponent<UIGrid>();
            m_CommonGiftObj = m_AttriList.m_lstGameObj[6];
            CanOpenEffect = m_AttriList.m_lstGameObj[7];
            mNoVipTipGo = m_AttriList.m_lstGameObj[8];

            CheckAndAddComp<SignGiftItem>(m_CommonGiftObj);

            UIEventListener.Get(mActivityBtnGo).onClick = OnClickTakeRewards;
            UIEventListener.Get(mNoActivityBtnGo).onClick = OnOpenURL;

            m_CommonGiftObj.SetActive(false);
        }
    }

    public void Init(FB_FlashDaTingReward Data, int Index, UIScrollView vScrollView)
    {
        m_ScrollView = vScrollView;
        Init(Data, Index);
    }

    /// <summary>
    /// VIP rows show "VIP" followed by Param; for other types Param is a client dictionary id.
    /// </summary>
    public void Init(FB_FlashDaTingReward Data, int Index)
    {
        vData = Data;
        nIndex = Index;
        if(Data.Type == (int)EFlashFuliType.EFlashFuliType_FlashVip)
        {
            mTitle.text = string.Format("VIP{0}", Data.Param);
        }else
        {
            mTitle.text = StrDictionary.GetClientDictionaryString(Data.Param);
        }
        UpdateTakeState();
        UpdateCommonGiftList(vData);

        // The hint effect is created only while its holder has no children, so reusing a row does
        // not stack effects.
        if (CanOpenEffect.transform.childCount <= 0 )
        {
            EffectManager.Instance.CreateEffect("WSUIeffect/WS_UI_anniutishi_01_small", CanOpenEffect, 0, "BG_FirstEffect");
        }
    }

    /// <summary>
    /// The reply is not handled here; the row changes only when the panel reloads the list on its
    /// update event.
    /// </summary>
    void OnClickTakeRewards(GameObject vObj)
    {
        CG_FlashDaTingReward_Ask vMsg = new CG_FlashDaTingReward_Ask();
        vMsg.Id = vData.ID;
        NetworkSystem.Instance.SendMessage(vMsg);
        GameManager.gameManager.SoundManager.PlaySoundEffect((int)ESound.UIComReward, 1.0f);
    }

    /// <summary>
    /// VIP rows have no link; each of the other three types opens its own account page.
    /// </summary>
    void OnOpenURL(GameObject vObj)
    {
        EFlashFuliType vType = (EFlashFuliType)vData.Type;
        if (vType == EFlashFuliType.EFlashFuliType_FlashVip)
        {
            //不能做任何事
        }
        else if (vType == EFlashFuliType.EFlashFuliType_Loppylogin)
        {
            FlashMgr.Instance.OpenFlashCenterUrl();
        }
        else if (vType == EFlashFuliType.EFlashFuliType_BindMobile)
        {
            FlashMgr.Instance.OpenBindMobileUrl();
        }
        else if (vType == EFlashFuliType.EFlashFuliType_Realname)
        {
            FlashMgr.Instance.OpenAuditUrl();
        }
    }

    public void UpdateTakeState()
    {
        int nState = 0;
        EFlashFuliType vType = (EFlashFuliType)vData.Type;
        if (vType == EFlashFuliType.EFlashFuliType_FlashVip)
        {
            nState = FlashMgr.Instance.GetVipPrizeStatus(vData);
        }
        else if(vType == EFlashFuliType.EFlashFuliType_Loppylogin)
        {
            nState = FlashMgr.Instance.GetLoppyLoginStatus(vData);
        }
        else if(vType == EFlashFuliType.EFlashFuliType_BindMobile)
        {
            nState = FlashMgr.Instance.GetBindMobileStatus(vData);
        }
        else if(vType == EFlashFuliType.EFlashFuliType_Realname)
        {
            // Real-name status is worked out here with the same rule as FlashMgr.GetAuditeStatus:
            // not flagged gives 0, flagged and unclaimed gives 1, otherwise 2.
            if(!FlashMgr.Instance.IsAduit())
            {
                nState = 0;
            }else
            {
                if(FlashMgr.Instance.IsCanAuditReward())
                {
                    nState = 1;
                }else
                {
                    nState = 2;
                }
            }
        }

        //识别领取状态
        UIChecker.SetActive(mImgMissGo, false);
        // State 0 shows the link button for non-VIP rows and the VIP tip for VIP rows. States 1
        // and 2 hide both and show the claim button or the taken image. The miss image is always
        // hidden.
        if (nState == 0)
        {
            if(vType == EFlashFuliType.EFlashFuliType_FlashVip)
            {
                UIChecker.SetActive(mNoActivityBtnGo, false);
                UIChecker.SetActive(mNoVipTipGo, true);
            }else
            {
                UIChecker.SetActive(mNoActivityBtnGo, true);
                UIChecker.SetActive(mNoVipTipGo, false);
            }
        }
        else
        {
            UIChecker.SetActive(mNoActivityBtnGo, false);
            UIChecker.SetActive(mNoVipTipGo, false);
        }
        UIChecker.SetActive(mActivityBtnGo, 1 == nState);
        UIChecker.SetActive(mImgTakenGo, 2 == nState);
    }

    /// <summary>
    /// Hides earlier icons, then adds one icon for each entry with a positive id, so zero or
    /// negative ids leave no gap. It uses a SignGiftItem from the component factory when there is
    /// one, otherwise adds one. The shared scroll view is passed on only when Init received one.
    /// </summary>
    void UpdateCommonGiftList(FB_FlashDaTingReward vData)
    {
        NGUITools.HideChildren(this.m_CommonGrid, giftItemRoot);
        int nCommonRewardCount = vData.RewardIDListLength;
        for (int i = 0; i < nCommonRewardCount; ++i)
        {
            int nRewardId = vData.GetRewardIDList(i);
            int nRewardNum = vData.GetRewardCountList(i);
            if (0 >= nRewardId) continue;
            var obj = NGUITools.GetChild(m_CommonGrid.gameObject, giftItemRoot, m_CommonGiftObj);
            obj.SetActive(true);
            SignGiftItem item;
            item = ComponentFactory.Inst.GetComponent<SignGiftItem>(obj);
            if (item == null)
            {
                item = CheckAndAddComp<SignGiftItem>(obj);
            }
            if (m_ScrollView != null)
            {
                item.m_MaxScrollView = m_ScrollView;
            }
            item.InitItem_Common(nRewardId, nRewardNum, true);
        }
        m_CommonGrid.Reposition();
    }

}
