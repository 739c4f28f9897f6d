/*
 * One tab button of the welfare window. SetData gives it a type id and a selection callback, and a
 * click reports that id back. UpdateStatus swaps the selected and unselected visuals and
 * recomputes the red point. The red-point rules call FlashMgr with the same conditions as
 * CheckFlashRedPointt, but only for this tab's own type.
 */
using UnityEngine;
using Shark;

class FlashTagbtn : ComponentBase
{

    private int mId;
    private GameObject mActiveGo;
    private GameObject mUnActiveGo;
    private GameObject mRedPointGo;
    System.Action<int> OnSelectCallback;

    public override void Awake()
    {
        base.Awake();
        AttributeList sAttrList = GetAttrList();
        mActiveGo = sAttrList.m_lstGameObj[0];
        mUnActiveGo = sAttrList.m_lstGameObj[1];
        mRedPointGo = sAttrList.m_lstGameObj[2];

        UIEventListener.Get(this.gameObject).onClick = OnTabBtnClicked;
    }

    /// <summary>
    /// Calls the callback from SetData without a null check, so SetData must run before the first
    /// click.
    /// </summary>
    void OnTabBtnClicked(GameObject go)
    {
        OnSelectCallback(mId);
    }

    public void SetData(int id, System.Action<int> onTabBtnStatusChange)
    {
        mId = id;
        OnSelectCallback = onTabBtnStatusChange;
    }

    public void UpdateStatus(int id)
    {
        UIChecker.SetActive(mActiveGo, mId == id);
        UIChecker.SetActive(mUnActiveGo, mId != id);
        UpdateRedPoint();
    }

    public void UpdateRedPoint()
    {
        UIChecker.SetActive(mRedPointGo, IsHaveRedPoint());
    }

    /// <summary>
    /// The VIP tab is lit if any level from 1 to the player's VIP level is claimable today. The
    /// login tab needs a claimable reward. The mobile and real-name tabs are lit when their check
    /// is not yet passed or when it is passed but the reward is unclaimed. Unknown ids give false.
    /// </summary>
    bool IsHaveRedPoint()
    {
        bool bHaveRedPoint = false;
        if (mId == (int)EFlashFuliType.EFlashFuliType_FlashVip)
        {
            for (int i = 1; i <= FlashMgr.Instance.GetViplvl(); i++)
            {
                //勾选领取状态
                bool bCanGet = FlashMgr.Instance.IsCanGetDayVipLvl(i);
                if (bCanGet)
                {
                    bHaveRedPoint = true;
                    break;
                }
            }
        }else if(mId == (int)EFlashFuliType.EFlashFuliType_Loppylogin)
        {
            bHaveRedPoint = FlashMgr.Instance.IsLoginByFlashCenter() && FlashMgr.Instance.IsCanGetLoppyLoginAward();
        }
        else if (mId == (int)EFlashFuliType.EFlashFuliType_BindMobile)
        {
            bHaveRedPoint = !FlashMgr.Instance.IsBindMobile() || FlashMgr.Instance.IsCanGetBindMobileReward();
        }
        else if (mId == (int)EFlashFuliType.EFlashFuliType_Realname)
        {
            bHaveRedPoint = !FlashMgr.Instance.IsAduit() || FlashMgr.Instance.IsCanAuditReward();
        }
        return bHaveRedPoint;
    }
}
