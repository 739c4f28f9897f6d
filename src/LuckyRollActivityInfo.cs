/*
 * Shows one daily mission row of the lucky roll activity: the reward item, a progress line and one
 * of three state controls. Awake finds the widgets and hooks both buttons. OnInitData stores the
 * config row and draws everything. The row redraws its progress and buttons whenever
 * Event_ActivityAllPeopleUpdate is raised, a subscription held between OnEnable and OnDisable.
 * Both click handlers return early while m_Config is null.
 */
using Games.Item;
using Shark;
using UnityEngine;

internal class LuckyRollActivityInfo : ComponentBase
{
    private UIItemCtrl m_ItemCtrl = null;
    private GameObject m_GetBtn = null;
    private GameObject m_GoToBtn = null;
    private GameObject m_AlreadySpr = null;
    private UILabel m_Label = null;
    private UILabel m_CountLabel = null;
    private int m_BitNum = 0;

    Shark.FB_LuckyRollDailyMissions m_Config = null;
    private LuckyRollNewData LuckyRollNewData
    {
        get
        {
            return GameManager.gameManager.PlayerDataPool.LuckyRollNewData;
        }
    }

    public override void Awake()
    {
        m_BitNum = Utils.GetBitNumOfItemShowTypeList((int)EItemShowType.ItemXingPan);
        AttributeList att = GetAttrList();
        var goList = att.m_lstGameObj;
        m_ItemCtrl = CheckAndAddComp<UIItemCtrl>(goList[0]);
        m_AlreadySpr = goList[1];

        var lblList = att.m_lstLabel;
        m_Label = lblList[0];
        m_CountLabel = lblList[1];
        var btnList = att.m_lstUIButton;
        m_GetBtn = btnList[0].gameObject;
        m_GoToBtn = btnList[1].gameObject;
        btnList[0].onClick.Add(new EventDelegate(OnGetAwardBtnClick));
        btnList[1].onClick.Add(new EventDelegate(OnGoToBtnClick));

        // Registers the update event from Awake as well; OnDestroy removes it again through
        // OnDisable.
        OnEnable();
    }

    public override void OnEnable()
    {
        CEventManager.Instance.RegisterEvent(EEventType.Event_ActivityAllPeopleUpdate, UpdateDataByMessage);
    }

    public override void OnDisable()
    {
        CEventManager.Instance.UnRegisterEvent(EEventType.Event_ActivityAllPeopleUpdate, UpdateDataByMessage);
    }

    public override void OnDestroy()
    {
        OnDisable();
    }

    public void OnInitData(Shark.FB_LuckyRollDailyMissions vTab)
    {
        if (vTab == null)
            return;

        m_Config = vTab;

        m_CountLabel.text = "x" + vTab.RewardCount;
        CItem AwardItem = new CItem();
        AwardItem.ItemId = vTab.RewardItem;
        AwardItem.ItemCount = vTab.RewardCount;
        m_ItemCtrl.ChangeItem(AwardItem, m_BitNum);
        m_ItemCtrl.SetBtnOnClickNoneBtnAndNoneGetPath();

        UpdateMissionCount();
        UpdateButtonState();
    }

    private void UpdateMissionCount()
    {
        if (m_Config == null)
            return;

        // The count is wrapped in an NGUI color tag closed by [-]. The second tag replaces this
        // one while the count is below TypeParam, for example 80 against 100.
        string prefix = "[5FFFB9]";
        switch(m_Config.LogicType)
        {
            case 23:
                {
                    int count = (int)LuckyRollNewData.GetDailyActivityVitatly();
                    if (count < m_Config.TypeParam)
                    {
                        prefix = "[FF5D6B]";
                    }
                    m_Label.text = StrDictionary.GetClientDictionaryString(m_Config.StrId, prefix + count.ToString() + "[-]");
                }
                break;
            case 24:
                {
                    int count = (int)this.LuckyRollNewData.GetDailyConsume();
                    if (count < m_Config.TypeParam)
                    {
                        prefix = "[FF5D6B]";
                    }
                    m_Label.text = StrDictionary.GetClientDictionaryString(m_Config.StrId, prefix + count.ToString() + "[-]");
                }
                break;
            // Other logic types show the dictionary string with no count argument.
            default:
                m_Label.text = StrDictionary.GetClientDictionaryString(m_Config.StrId);
                break;
        }
    }

    private void UpdateButtonState()
    {
        if (m_Config == null)
            return;

        // Stage 1 shows the claim button, 0 the go-to button and 2 the done sprite; any other
        // value hides all three.
        int stage = LuckyRollNewData.GetDailyMissionStage(m_Config.ID);
        m_GetBtn.SetActive(stage == 1);
        m_GoToBtn.SetActive(stage == 0);
        m_AlreadySpr.SetActive(stage == 2);
    }

    private void UpdateDataByMessage()
    {
        UpdateMissionCount();
        UpdateButtonState();
    }

    private void OnGetAwardBtnClick()
    {
        // The click sound plays before the null check, so it sounds even when the row has no
        // config.
        GameManager.gameManager.SoundManager.PlaySoundEffect(22021);

        if (m_Config == null)
            return;

        CG_TimeLimitActivity_Ask csMsg = new Shark.CG_TimeLimitActivity_Ask();
        csMsg.TimeLimitActivityId = (int)ETimeLimitActivity.ETimeLimit_LuckyRollNew;
        csMsg.ReqType = (int)ELuckyRollReqType.ELKRollReq_GetDailyAward;
        // The mission ID travels in BuyNum; the row changes state only when the update event later
        // arrives.
        csMsg.BuyNum = m_Config.ID;
        NetworkSystem.Instance.SendMessage(csMsg);
    }

    private void OnGoToBtnClick()
    {
        GameManager.gameManager.SoundManager.PlaySoundEffect(22021);

        if (m_Config == null)
            return;

        // Proceeds when the row has no function requirement or the function is open; otherwise the
        // not-upgraded tip is shown.
        if (m_Config.FunctionId == (int)EFunctionOpenID.ID_NONE || 
            (m_Config.FunctionId != (int)EFunctionOpenID.ID_NONE && GameManager.gameManager.PlayerDataPool.FunctionOpen.GetBitFlag(m_Config.FunctionId)))
        {
            if (m_Config.UIInfoId == (int)EUIOpenType.UIOpenType_NONE)
                return;

			// Mission ID 1 is not opened while Utils.IsInOtherWorld(true, 0) returns true.
			if (m_Config.ID==1 && Utils.IsInOtherWorld(true,0)) {
				return;
			}
			
            // Param is cached from the ShowUI callback only when it is not UIParm_NONE, and the
            // lucky roll panel is closed right after ShowUI is called.
            UIManager.ShowUI(m_Config.UIInfoId, (bSync, vParam) =>
            {
                if (m_Config.Param != (int)EUIParamDefine.UIParm_NONE)
                    UIManager.AddCacheUIInfo(m_Config.Param);
            });
			
			UIManager.CloseUI(UIInfo.LuckeyRollActivity,true);
        }
        else
        {
            MessageTipManager.ShowTips((int)ETipType.TIP_FunctionNoUpgradeCondition);
        }
    }
}
