/*
 * Drives the fireworks activity panel: countdown text, the fireworks item, a grid of showcased
 * rewards and a remaining-count hint. Awake finds the widgets, fills the display once through
 * InitGift, registers LingQuOnClick for Event_SetBuyFireWorks (OnDestroy removes it) and creates
 * an update timer. Update redraws the countdown. The buy button only opens a purchase panel; the
 * request itself is sent when Event_SetBuyFireWorks is raised with a count.
 */
using UnityEngine;
using Shark;
using System.Collections.Generic;
using System;
using Games.Item;
using System.Text;

public class FireWorksLogic : ComponentBase {

	private UIGrid m_RewardGrid;
	private GameObject m_RewardObj;
	private UIItemCtrl m_FireWorks;
	private UILabel m_TimeLabel;
	private UILabel m_LeftCountLabel;
	private int FireWorkItemId;
	

	public void HandlerOnEnable() {
		CEventManager.Instance.RegisterEvent<int>(EEventType.Event_SetBuyFireWorks, LingQuOnClick);
	}

	public override void OnDestroy()
	{
		base.OnDestroy();
		CEventManager.Instance.UnRegisterEvent<int>(EEventType.Event_SetBuyFireWorks, LingQuOnClick);
	}

    public override void Update() {
        CountDown();
    }
	
    void InitInspector () {
		AttributeList att = GetComponent<AttributeList>();

		List<GameObject> goList = att.m_lstGameObj;
		m_RewardGrid = goList[0].GetComponent<UIGrid>();
		m_RewardObj = goList[1];
		m_FireWorks = CheckAndAddComp<UIItemCtrl>(goList[2]);
		List<UILabel> lblList = att.m_lstLabel;
		
		m_TimeLabel = lblList[0];
		m_LeftCountLabel = lblList[1];
		
		List<UIButton> btnList = att.m_lstUIButton;
		btnList[0].onClick.Add(new EventDelegate(BuyBtnOnClick));
		
    }
	
	/// <summary>
	/// Holds the seconds part last written to the label; -1 forces the first draw, and after that
	/// the label is rebuilt only when that seconds part changes.
	/// </summary>
	private int nLastSeconds = -1;
	public void CountDown()
	{
		ServerConfig sConfig = GameManager.gameManager.ServerCfg;
		DateTime DtEnd = sConfig.ActivityFireWorksEnd;
		DateTime DtNow = new DateTime(ServerTimeHelper.CurServerTime * 10000);
		if (DtNow < DtEnd)
		{
			TimeSpan LeftTime = DtEnd - DtNow;
			if (nLastSeconds != LeftTime.Seconds)
			{
				nLastSeconds = LeftTime.Seconds;
				StringBuilder sb = MyStrBuilder.Get();
				// Only the two largest units are shown. 1 day 3 hours 20 minutes left shows days
				// and hours, 2 hours 5 minutes shows hours and minutes, and under an hour shows
				// only minutes.
				if (LeftTime.Days != 0)
				{
					sb.Append(LeftTime.Days);
					sb.Append(Utils.Day);
					sb.Append(LeftTime.Hours);
					sb.Append(Utils.Hour);
				}
				else if (LeftTime.Hours != 0)
				{
					sb.Append(LeftTime.Hours);
					sb.Append(Utils.Hour);
					sb.Append(LeftTime.Minutes);
					sb.Append(Utils.Minute);
				}
				else
				{
					sb.Append(LeftTime.Minutes);
					sb.Append(Utils.Minute);
				}

				string str = sb.ToString();
				MyStrBuilder.Recycle(sb);
				m_TimeLabel.text = str;

			}
		}
		else
		{
			// Once the end time has passed, the label is set to fixed dictionary text on every
			// call.
			m_TimeLabel.text = StrDictionary.GetClientDictionaryString(1671001);
		}
	}

	public bool IsOpenActivityFireWorks()
	{
		ServerConfig sConfig = GameManager.gameManager.ServerCfg;
		DateTime DtNow = new DateTime(ServerTimeHelper.CurServerTime * 10000);
		if (DtNow >= sConfig.ActivityFireWorksStart && DtNow < sConfig.ActivityFireWorksEnd)
		{
			return true;
		}
		return false;
	}

    public override void Awake () {
        
		InitInspector();
		InitGift();
		HandlerOnEnable();
		CreateUpdateTimer(UpdateTimerType.OneThousand);
	}

	/// <summary>
	/// Returns early, leaving the display empty, when config row 2 is missing or the fireworks
	/// window is closed.
	/// </summary>
	public void InitGift()
	{
		ServerConfig sConfig = GameManager.gameManager.ServerCfg;
		FB_SYHXianYuShengHuiBase xyBase = FB_SYHXianYuShengHuiBaseProvider.Instance.GetDataById(2);
		if (xyBase == null)
			return;
		if (IsOpenActivityFireWorks() == false)
			return;
		int CurWorldLvl = sConfig.ActivityFireWorksWorldLvl;
		int PlayTimes = sConfig.ActivityFireWorksAwardIndex;
		List<FB_SYHXianYuShengHuiAward> BagInfo = GetAwardList();
		FB_SYHXianYuShengHuiAward Tab = null;
		// Among rows whose ParmSec equals the server's award index and whose XianYuId is 2, Tab
		// keeps the last row whose LevelLimit the world level meets. The loop stops at the first
		// such row with a higher limit, so the result depends on the provider's row order.
		for (int i = 0; i < BagInfo.Count; i++)
		{
			if (BagInfo[i].ParmSec == PlayTimes)
				{
					if (BagInfo[i].XianYuId == 2)
					{
						if (CurWorldLvl < BagInfo[i].LevelLimit)
						{
							break;
						}
						else
						{
							Tab = BagInfo[i];
						}
					}
				}
		}

		if (Tab == null)
		{
			return;
		}

		FB_SYHBonusByStage vBonusTab = FB_SYHBonusByStageProvider.Instance.GetDataById(Tab.AwardIdex);
		if (vBonusTab == null)
		{
			return;
		}
		// The bonus row's first item becomes the fireworks icon; a negative ID returns here,
		// leaving the grid and the count label unset.
		FireWorkItemId = vBonusTab.GetItemIDList(0);
		if (FireWorkItemId < 0)
		{
			return;
		}
		
		CItem itemInfo = new CItem();
		itemInfo.ItemShowGetPath = false;
		itemInfo.ItemId = FireWorkItemId;
		m_FireWorks.ChangeItem(itemInfo);
		m_FireWorks.SetBtnOnClickNoneBtnAndNoneGetPath();
		// Each positive show-item ID adds a cloned row under the grid and zero or less is skipped;
		// Reposition lays the rows out once after the loop.
		for (int i = 0;i < Tab.ShowItemListLength; i++)
		{
			if (Tab.GetShowItemList(i) > 0)
			{
				GameObject prefab = NGUITools.AddChild(m_RewardGrid.gameObject, m_RewardObj);
				UIItemCtrl item = CheckAndAddComp<UIItemCtrl>(prefab);
				CItem itemShow = new CItem();
				itemShow.ItemShowGetPath = false;
				itemShow.ItemId = Tab.GetShowItemList(i);
				FB_EquipAttr eInfo = FB_EquipAttrProvider.Instance.GetDataById(Tab.GetShowItemList(i));
				if (eInfo != null)
				{
					if (itemShow.StartCount != -1)
					{
						itemShow.StartCount = eInfo.StarCount;
					}
				}
				item.ChangeItem(itemShow);
				item.SetBtnOnClickNoneBtnAndNoneGetPath();
			}
		}
		m_RewardGrid.Reposition();
		int realNum = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EMDI_XianYuSHActivity1); 
		// Rounds up to the next multiple of 125 and subtracts: a count of 130 gives 250 minus 130,
		// so 120, while 0 or an exact multiple such as 250 gives the full 125.
		int nLeftCount = (realNum / 125 + 1) * 125 - realNum;
		m_LeftCountLabel.text = string.Format("{0}次後必得盛會秘寶",nLeftCount);
	}

	public void SetBtnState()
	{
		
	}

	/// <summary>
	/// Sends a purchase request for Num to the XianYu time-limited activity; it is reached through
	/// Event_SetBuyFireWorks.
	/// </summary>
	public void LingQuOnClick(int Num)
	{
		CG_TimeLimitActivity_Ask selectMsg = new CG_TimeLimitActivity_Ask();
		selectMsg.TimeLimitActivityId = (int) ETimeLimitActivity.ETimeLimit_XianYu;
		selectMsg.BuyNum = Num;
		NetworkSystem.Instance.SendMessage(selectMsg);
	}

	public void BuyBtnOnClick()
	{
		UIManager.ShowUI(UIInfo.FuWenBuyTimesPanel);
	}

	/// <summary>
	/// Copies the provider's list into a new list, so the caller gets its own list holding the same
	/// row objects.
	/// </summary>
	private List<FB_SYHXianYuShengHuiAward> GetAwardList()
	{
		List<FB_SYHXianYuShengHuiAward> temList = new List<FB_SYHXianYuShengHuiAward>();
		List<FB_SYHXianYuShengHuiAward>  list = FB_SYHXianYuShengHuiAwardProvider.Instance.ListData;
		for (int i = 0; i < list.Count; i++)
		{
			temList.Add(list[i]);
		}
		return temList;
	}
}
