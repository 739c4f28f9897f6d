/*
 * Fills the reward list for one welfare type. UpdateList switches on the header object for that
 * type, hides the rows built for the previous type, then gets one row per matching reward from the
 * grid and initializes it through FlashDaTingGiftTag. FlashVip rows use their own template and
 * root node, while all other types share the other template and root, so a tab switch hides the
 * right set. GetGiftList filters the reward table by type and sorts only the FlashVip list by
 * claim status.
 */
using System.Collections.Generic;
using UnityEngine;
using Shark;

class FlashDaTingGiftPanel : ComponentBase
{

    public GameObject m_LevelGiftTag;
    public GameObject m_GiftTag;
    public UIScrollView m_ScrollView;
    public UIGrid m_Grid;
    public GameObject mBindMobileSp;
    public GameObject mRealNameAuthSp;
    public GameObject mLoppyLoginSp;
    public GameObject mFlashVipSp;

    /// <summary>
    /// Separate parent nodes for VIP rows and for all other rows, created once in Awake.
    /// </summary>
    GameObject levelItemRoot;
    GameObject itemRoot;
    private EFlashFuliType mLastSelectType;

    public override void Awake()
    {
        AttributeList sAttrList = GetAttrList();
        m_LevelGiftTag = sAttrList.m_lstGameObj[0];
        m_GiftTag = sAttrList.m_lstGameObj[1];
        m_ScrollView = sAttrList.m_lstGameObj[2].GetComponent<UIScrollView>();
        m_Grid = sAttrList.m_lstGameObj[3].GetComponent<UIGrid>();
        mBindMobileSp = sAttrList.m_lstGameObj[4];
        mRealNameAuthSp = sAttrList.m_lstGameObj[5];
        mLoppyLoginSp = sAttrList.m_lstGameObj[6];
        mFlashVipSp = sAttrList.m_lstGameObj[7];

        if (levelItemRoot == null) levelItemRoot = UIManager.CreateEmptyNode(this.gameObject);
        if (itemRoot == null) itemRoot = UIManager.CreateEmptyNode(this.gameObject);
        levelItemRoot.name = "levelItemRoot";
        itemRoot.name = "itemRoot";
    }

    public void UpdateList(EFlashFuliType nType)
    {
        mLoppyLoginSp.SetActive(nType == EFlashFuliType.EFlashFuliType_Loppylogin);
        mRealNameAuthSp.SetActive(nType == EFlashFuliType.EFlashFuliType_Realname);
        mBindMobileSp.SetActive(nType == EFlashFuliType.EFlashFuliType_BindMobile);
        mFlashVipSp.SetActive(nType == EFlashFuliType.EFlashFuliType_FlashVip);

        GameObject vLocalTag = nType == EFlashFuliType.EFlashFuliType_FlashVip ? m_LevelGiftTag : m_GiftTag;
        // Hides the rows under the root used last time. mLastSelectType starts at the enum's
        // default value, so the first call hides under itemRoot unless that default is FlashVip.
        NGUITools.HideChildren(this.m_Grid,mLastSelectType == EFlashFuliType.EFlashFuliType_FlashVip ? levelItemRoot : itemRoot);

        List<FB_FlashDaTingReward> giftList = GetGiftList(nType);
        for (int i = 0; i < giftList.Count; i++)
        {
            var obj = NGUITools.GetChild(m_Grid.gameObject, nType == EFlashFuliType.EFlashFuliType_FlashVip ? levelItemRoot : itemRoot, vLocalTag);
            obj.SetActive(true);
            var tag = CheckAndAddComp<FlashDaTingGiftTag>(obj);
            tag.Init(giftList[i], i, m_ScrollView);
        }
        m_Grid.Reposition();
        m_ScrollView.ResetPosition();

        mLastSelectType = nType;
    }

    List<FB_FlashDaTingReward> GetGiftList(EFlashFuliType nType)
    {
        List<FB_FlashDaTingReward> giftList = FB_FlashDaTingRewardProvider.Instance.ListData;
        List<FB_FlashDaTingReward> tempGiftList = new List<FB_FlashDaTingReward>();
        foreach (FB_FlashDaTingReward _data in giftList)
        {
            if (_data.Type == (int)nType)
            {
                tempGiftList.Add(_data);
            }
        }
        if (nType == EFlashFuliType.EFlashFuliType_FlashVip)
        {
            tempGiftList.Sort(Sortfunc);
        }

        return tempGiftList;
    }

    /// <summary>
    /// The score is -ID plus 30000 when claimable (status 1), plus 20000 when not yet eligible
    /// (status 0), and plus 0 when taken (status 2). Returning y minus x puts high scores first, so
    /// within one status lower IDs come first. For example, ID 3 claimable scores 29997 and ID 1
    /// taken scores -1, so ID 3 comes first. The status groups stay apart only while IDs differ by
    /// less than 10000.
    /// </summary>
    int Sortfunc(FB_FlashDaTingReward x, FB_FlashDaTingReward y)
    {
        var xstatus = FlashMgr.Instance.GetVipPrizeStatus(x);
        var ystatus = FlashMgr.Instance.GetVipPrizeStatus(y);

        var xScore = x.ID * -1 + (xstatus == 1 ? 30000 : (xstatus == 0 ? 20000 : 0));
        var yScore = y.ID * -1 + (ystatus == 1 ? 30000 : (ystatus == 0 ? 20000 : 0));
        return yScore - xScore;
    }
}
