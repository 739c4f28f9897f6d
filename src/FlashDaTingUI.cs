/*
 * Hosts the welfare window. Awake builds one tab per welfare type from the children of the top
 * node, selects the FlashVip tab and starts listening for the update event. Choosing a tab stores
 * the type, refreshes every tab's selected look and red point, and reloads the gift panel. The
 * update event reloads the current type and the red points without changing the tab.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Shark;
class FlashDaTingUI : ComponentBase
{
    FlashDaTingGiftPanel m_LevelGift;
    List<FlashTagbtn> mTabBtnLst;
    EFlashFuliType mCurType;

    public override void Awake()
    {
        mTabBtnLst = new List<FlashTagbtn>();
        AttributeList sAttrList = GetAttrList();
        m_LevelGift = CheckAndAddComp<FlashDaTingGiftPanel>(sAttrList.m_lstGameObj[0]);
        

        sAttrList.m_lstUIButton[0].onClick.Add(new EventDelegate(this.OnClickClose));

        var top = sAttrList.m_lstGameObj[1];
        Init(top.transform);
        OnEnable();
    }

    void Init(Transform topTr)
    {
        int id = (int)EFlashFuliType.EFlashFuliType_FlashVip;
        List<FB_FlashDaTingReward> rewardList = FB_FlashDaTingRewardProvider.Instance.ListData;
        Dictionary<int, bool> dicType = new Dictionary<int, bool>();
        foreach (FB_FlashDaTingReward item in rewardList)
        {
            dicType[item.Type] = true;
        }
        // Child i - 1 becomes the tab for type i, so the children must be in the same order as
        // type values 1 through EFlashFuliType_Realname.
        for (int i = 1; i <= (int)EFlashFuliType.EFlashFuliType_Realname; i++)
        {
            Transform child = topTr.GetChild(i - 1);

            if (null != child)
            {
                FlashTagbtn tagBtn = CheckAndAddComp<FlashTagbtn>(child.gameObject);
                tagBtn.SetData(i, OnTabBtnStatusChange);
                mTabBtnLst.Add(tagBtn);
            }
        }
        OnTabBtnStatusChange(id);
    }

    void OnTabBtnStatusChange(int type)
    {
        mCurType = (EFlashFuliType)type;
        GameManager.gameManager.SoundManager.PlaySoundEffect((int)ESound.UIComReward, 1.0f);
        foreach (FlashTagbtn item in mTabBtnLst)
        {
            item.UpdateStatus(type);
        }
        m_LevelGift.UpdateList(mCurType);
    }



    /// <summary>
    /// The event argument is ignored; the list always reloads mCurType.
    /// </summary>
    void UpdateInfo(int id)
    {
        m_LevelGift.UpdateList(mCurType);
        foreach (FlashTagbtn tagBtn in mTabBtnLst)
        {
            tagBtn.UpdateRedPoint();
        }
    }

    /// <summary>
    /// Unregisters the handler so a destroyed window stops receiving the event.
    /// </summary>
    public override void OnDestroy()
    {
        OnDisable();
    }

    public override void OnEnable()
    {
        CEventManager.Instance.RegisterEvent<int>(EEventType.Event_UpdteFlashDaTing, UpdateInfo);
    }
    public override void OnDisable()
    {
        CEventManager.Instance.UnRegisterEvent<int>(EEventType.Event_UpdteFlashDaTing, UpdateInfo);
    }

    /// <summary>
    /// Firing the red-point event after closing lets other views refresh their unclaimed marker.
    /// </summary>
    public void OnClickClose()
    {
        GameManager.gameManager.SoundManager.PlaySoundEffect((int)ESound.UIComBackClick, 1.0f);
        UIManager.CloseUI(UIInfo.FlashDaTingPanel);
        //更新未领取按钮状态
        CEventManager.Instance.FireEvent(EEventType.Event_CheckAllRedPoint_RightNow);
    }
}
