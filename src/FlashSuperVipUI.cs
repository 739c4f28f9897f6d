/*
 * Shows one of two objects depending on FlashMgr.IsSuperVip and refreshes that choice whenever
 * mission data changes, since the check reads a mission value. The recharge button opens the
 * recharge panel and closes this panel from the open callback; the close button just closes it.
 */
using UnityEngine;
using Shark;
class FlashSuperVipUI : ComponentBase
{
    private GameObject mQQSecretNumGo;
    private GameObject mQQNumGo;

    public override void Awake()
    {
        base.Awake();
        AttributeList sAttrList = GetAttrList();
        sAttrList.m_lstUIButton[0].onClick.Add(new EventDelegate(OnCloseBtnClicked));
        sAttrList.m_lstUIButton[1].onClick.Add(new EventDelegate(OnRechargeBtnClicked));
        mQQSecretNumGo = sAttrList.m_lstGameObj[0];
        mQQNumGo = sAttrList.m_lstGameObj[1];

        UpdateInfo();
        // Called here to register the mission-change handler; OnDestroy removes it again through
        // OnDisable.
        OnEnable();
    }

    void UpdateInfo()
    {
        bool isSuperVip = FlashMgr.Instance.IsSuperVip();
        UIChecker.SetActive(mQQSecretNumGo, !isSuperVip);
        UIChecker.SetActive(mQQNumGo, isSuperVip);
    }

    void OnRechargeBtnClicked()
    {
        // This panel closes only once the recharge panel's open callback runs.
        UIManager.ShowUI(UIInfo.RechargePanel, delegate(bool success, object[] param) { UIManager.CloseUI(UIInfo.FlashSuperVipPanel); });
    }

    void OnCloseBtnClicked()
    {
        UIManager.CloseUI(UIInfo.FlashSuperVipPanel);
    }

    public override void OnEnable()
    {
        base.OnEnable();

        CEventManager.Instance.RegisterEvent(EEventType.Event_MissionChange, UpdateInfo);
    }

    public override void OnDisable()
    {
        base.OnDisable();

        CEventManager.Instance.UnRegisterEvent(EEventType.Event_MissionChange, UpdateInfo);
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
        OnDisable();
    }
   
}
