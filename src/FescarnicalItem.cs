/*
 * Renders one festival carnival reward row and sends its go-to button to the matching game panel.
 * Awake finds the child widgets by fixed index and hooks the button. InitInfo then stores the
 * reward config in vReward, draws the item icon and sets the progress text and state markers from
 * mission data. OnClickGotoBtn does nothing until InitInfo has run, and each navigation helper it
 * calls first passes CheckFunctionOpen, which also reads vReward.
 */
using UnityEngine;
using Shark;
using System.Collections.Generic;
using Games.Item;
using System;

public class FescarnicalItem : ComponentBase{

	private UIItemCtrl m_ItemIcon;
	private GameObject m_YiLingqu;
	private GameObject m_NoLingQu;
	private UILabel m_DicInfo;
	private int m_BitNum;

	/// <summary>
	/// Slot order in the AttributeList is fixed: game object 0 is the icon, 2 and 3 are the two
	/// state markers, label 0 is the description and button 0 is the go-to button; slot 1 is not
	/// read here.
	/// </summary>
	void InitInspector()
	{
		m_BitNum = Utils.GetBitNumOfItemShowTypeList((int)EItemShowType.ItemXingPan);
		AttributeList att = GetComponent<AttributeList>();
		List<GameObject> oList = att.m_lstGameObj;
		m_ItemIcon = CheckAndAddComp<UIItemCtrl>(oList[0]);
		m_YiLingqu = oList[2];
		m_NoLingQu = oList[3];
		
		List<UILabel> lblList = att.m_lstLabel;
		m_DicInfo = lblList[0];
		
		List <UIButton> btnList = att.m_lstUIButton;
		btnList[0].onClick.Add(new EventDelegate(OnClickGotoBtn));
	}

	public override void OnEnable(){}
	
	public override void Awake(){
        InitInspector();
        OnEnable();
	}

	/// <summary>
	/// Config row for this entry, set by InitInfo; while it is null the click handler returns
	/// without acting.
	/// </summary>
	Shark.FB_SYHFestivalCarnivalReward vReward = null;
	public void InitInfo(Shark.FB_SYHFestivalCarnivalReward vInfo)
	{
		vReward = vInfo;
		CItem itemInfo = new CItem();
		itemInfo.ItemCount = vInfo.AwardCount;
		itemInfo.ItemId = vInfo.ShowItemId;
		m_ItemIcon.ChangeItem(itemInfo,m_BitNum);
		m_ItemIcon.SetBtnOnClickNoneBtnAndNoneGetPath();

		// count is mission progress keyed by the config's MDId; -1 is handled as its own case
		// below.
		int count = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((EMissionDataId)vInfo.MDId);

		// Clamp so the text never exceeds the limit: with CountLimit 5 and progress 7, count
		// becomes 5, the else branch hides both markers and the text reads 5 of 5.
		if (count >= vInfo.CountLimit)
		{
			count = vInfo.CountLimit;
		}

		if (count < vInfo.CountLimit)
		{
			// Progress -1 shows m_YiLingqu instead of m_NoLingQu; any other value under the limit,
			// for example 3 of 5, shows m_NoLingQu.
			if (count == -1)
			{
				m_NoLingQu.SetActive(false);
				m_YiLingqu.SetActive(true);
			}
			else
			{
				m_NoLingQu.SetActive(true);
				m_YiLingqu.SetActive(false);
			}
		}
		else
		{
			m_NoLingQu.SetActive(false);
			m_YiLingqu.SetActive(false);
		}

		// This runs after the marker choice, so -1 is replaced by the limit only for the text,
		// which then reads 5 of 5 rather than -1.
		if (count == -1)
		{
			count = vInfo.CountLimit;
		}
		
		m_DicInfo.text = StrDictionary.GetClientDictionaryString_WithNameSex(vInfo.DicId,count,vInfo.CountLimit);
	}

	/// <summary>
	/// Values match the LogicId column of the reward config; LogicId is cast to this enum, so
	/// numbers not listed here reach no switch case and nothing happens.
	/// </summary>
	enum ETargetLogicID
	{
		ID_RiChangShiLian = 1,
		ID_ExpCopyScene = 2,
		ID_TaiGuJiTan = 3,
		ID_ShiLianBoss = 4,
		ID_XueShiBaoKu = 5,
		ID_LiTianHuanJing = 6,
		ID_JuHunCopyScene = 7,
		ID_TianFuJie = 8,
		ID_TianDao = 9,
		ID_QiangHua = 10,
		ID_PersonalBoss = 11,
		ID_Wish = 12,
		ID_WorldBoss = 13,
		ID_ItemXunBao = 14,
		ID_ShenWenXunBao = 15,
		ID_ShenPuXunBao = 16,
		ID_FreePersonBoss = 17, //跨服个人boss
		ID_ChaoFanXunBao = 18,
		ID_HuanShenXunBao = 19,
	}

	/// <summary>
	/// A positive ActivityId opens the activity panel and jumps to that activity; otherwise LogicId
	/// picks a helper. The world boss variants pass tab types 1, 4 and 3 to WorldBossBtnClick, the
	/// wish and treasure-hunt IDs share OpenUIOnClick, and QiangHua opens the strengthening panel.
	/// </summary>
	public void OnClickGotoBtn()
	{
		if (vReward != null)
		{
			if (vReward.ActivityId > 0)
			{
				// Function gating comes before the activity lookup, so a locked feature shows its
				// tip and never opens a panel.
				if (CheckFunctionOpen() == false)
				{
					return;
				}
				FB_ActivityBase ActivityInfo = FB_ActivityBaseProvider.Instance.GetDataById(vReward.ActivityId);
				if (ActivityInfo != null)
				{
					// Activities that belong to FuLiDaTing jump with the fixed argument 56 instead
					// of their own ActivityId.
					if (GameManager.gameManager.PlayerDataPool.FuLiDaTing.IsFuLiDaTingActivity(vReward.ActivityId))
					{
						UIManager.ShowUI(UIInfo.OtherActivityPanel, (b, param) =>
						{
							CEventManager.Instance.FireEvent(EEventType.Event_ActivityJump,56);
						});
					}
					else
					{
						// For RiChangShiLian the boss panel is closed and the UI cache cleared
						// before the activity panel opens.
						if ((ETargetLogicID) vReward.LogicId == ETargetLogicID.ID_RiChangShiLian)
						{
							UIManager.CloseUI(UIInfo.FaQiBossPanle,true);
							UIManager.ClearAllCacheUI();
						}
						UIManager.ShowUI(UIInfo.OtherActivityPanel, (b, param) =>
						{
							CEventManager.Instance.FireEvent(EEventType.Event_ActivityJump, vReward.ActivityId);
						});
					}
				}
			}
			else
			{
				ETargetLogicID id = (ETargetLogicID) vReward.LogicId;
				switch (id)
				{
					case ETargetLogicID.ID_WorldBoss:
						WorldBossBtnClick(1);
						break;
					case ETargetLogicID.ID_PersonalBoss:
						WorldBossBtnClick(4);
						break;
					case ETargetLogicID.ID_FreePersonBoss:
						WorldBossBtnClick(3);
						break;
					case ETargetLogicID.ID_Wish:
					case ETargetLogicID.ID_ItemXunBao:
					case ETargetLogicID.ID_ShenWenXunBao:
					case ETargetLogicID.ID_ShenPuXunBao:
					case ETargetLogicID.ID_ChaoFanXunBao:
					case ETargetLogicID.ID_HuanShenXunBao:
						OpenUIOnClick();
						break;
                    case ETargetLogicID.ID_QiangHua:
                        QiangHuaBtnOnClick();
                        break;
            }
			}
		}
	}

	/// <summary>
	/// Fires the event only inside the configured window, start inclusive and end exclusive. The
	/// factor 10000 treats CurServerTime as milliseconds, since one millisecond is 10000 DateTime
	/// ticks.
	/// </summary>
	public void OpenFireWork()
	{
		ServerConfig sConfig = GameManager.gameManager.ServerCfg;
		DateTime DtNow = new DateTime(ServerTimeHelper.CurServerTime * 10000);
		if (DtNow >= sConfig.ActivityFireWorksStart && DtNow < sConfig.ActivityFireWorksEnd)
		{
			CEventManager.Instance.FireEvent(EEventType.Event_OpenFireWorks);
		}
		else
		{
			MessageTipManager.ShowTips(8521);
		}
	}

	/// <summary>
	/// Opens UI 18 only when shop class row 1 exists, then raises the shop-tab event with 1 and 2;
	/// BindYuanBaoShopBtnClick differs only in passing 4.
	/// </summary>
	public void YuanBaoShopBtnClick() {
		FB_ShopClass vShopTab = FB_ShopClassProvider.Instance.GetDataById(1);
		if (vShopTab == null)
			return;
		
		UIManager.ShowUI(18, (bSucc,param) =>
		{
			CEventManager.Instance.FireEvent(EEventType.Event_ExShopOpenTab, 1, 2);
		});
	}

	public void BindYuanBaoShopBtnClick()
	{
		FB_ShopClass vShopTab = FB_ShopClassProvider.Instance.GetDataById(1);
		if (vShopTab == null)
			return;

		UIManager.ShowUI(18, (bSucc, param) =>
		{
			CEventManager.Instance.FireEvent(EEventType.Event_ExShopOpenTab, 1, 4);
		});
	}
	
	/// <summary>
	/// Returns true when the reward has no function ID. Otherwise it returns the player's open flag
	/// for that function and, when the flag is off, shows the locked tip if the function's config
	/// row exists.
	/// </summary>
	bool CheckFunctionOpen()
	{
		if (vReward.FuntionOpenID != (int) EFunctionOpenID.ID_NONE)
		{
			bool Open = GameManager.gameManager.PlayerDataPool.FunctionOpen.GetBitFlag(vReward.FuntionOpenID);
			if (!Open)
			{
				FB_FunctionBase fInfo = FB_FunctionBaseProvider.Instance.GetDataById(vReward.FuntionOpenID);
				if (fInfo != null)
				{
					MessageTipManager.ShowTips(fInfo.LockedTipsID);
				}

			}
			return Open;
		}
		else
		{
			return true;
		}
	}

	/// <summary>
	/// Closes the boss panel and clears the UI cache before opening vReward.UIID, passing Type on
	/// to WorldBossUILogic.OnItemBtnClick.
	/// </summary>
	void WorldBossBtnClick(int Type)
	{
		if (CheckFunctionOpen() == false)
		{
			return;
		}
		UIManager.CloseUI(UIInfo.FaQiBossPanle, true);
		UIManager.ClearAllCacheUI();
		UIManager.ShowUI(vReward.UIID, WorldBossUILogic.OnItemBtnClick, Type);
	}

	void GuildMoneyBtnOnClick()
	{
		if (CheckFunctionOpen() == false)
		{
			return;
		}
		// Only a GuildId of 1 or more proceeds; below that tip 1671026 is shown, the same check as
		// in the guild battle and guild boss handlers.
		if (GameManager.gameManager.PlayerDataPool.GuildId >= 1)
		{
			UIManager.ShowUI(vReward.UIID);
		}
		else
		{
			MessageTipManager.ShowTips(1671026);
		}
	}

	void QiangHuaBtnOnClick()
	{
		if (CheckFunctionOpen() == false)
		{
			return;
		}
		// The tab type is cached for the panel before ShowUI, so the panel opens on QH_TianGong;
		// OpenXiLianBtnOnClick uses the same order for QH_DemonXiLian.
		UIManager.AddCacheUIInfoToUI(UIInfo.QiangHuaPanel, (int)EQiangHuaType.QH_TianGong);
		UIManager.ShowUI(UIInfo.QiangHuaPanel);
	}

	/// <summary>
	/// Casts param[0] to int, so it needs at least one boxed int in the callback parameters.
	/// </summary>
	void SelectTattooTag(bool bSuccess, object[] param)
	{
		UIManager.AddCacheUIInfo((int)param[0]);
	}
	
	void RechargeBtnOnClick() {
		if (CheckFunctionOpen() == false)
		{
			return;
		}
		UIManager.CloseUI(UIInfo.OtherActivityPanel);
		UIManager.ShowUI(UIInfo.DiscountShopPanel,(bSync, vParam) =>
		{
			UIManager.AddCacheUIInfo((int)EOhterPanelType.EPT_JinJieLaoKe);
		});
	}
	/// <summary>
	/// Only when the configured UI is OhterPanel does LogicId pick a sub-panel: each case caches
	/// its panel type and fires Event_SwitchPanel from the ShowUI callback. Other LogicIds open
	/// OhterPanel as is, and any other UIID is opened directly.
	/// </summary>
	void OpenUIOnClick()
	{
		if (CheckFunctionOpen() == false)
		{
			return;
		}
		if (vReward.UIID == UIInfo.OhterPanel)
		{
			if ((ETargetLogicID)vReward.LogicId == ETargetLogicID.ID_ShenPuXunBao)
			{
				UIManager.ShowUI(UIInfo.OhterPanel, (bSync, vParam) =>
				{
					UIManager.AddCacheUIInfo((int)EOhterPanelType.EPT_ShenPu);
					CEventManager.Instance.FireEvent(EEventType.Event_SwitchPanel);
				});
			}
			else if((ETargetLogicID) vReward.LogicId == ETargetLogicID.ID_ShenWenXunBao)
			{
				UIManager.ShowUI(UIInfo.OhterPanel, (bSync, vParam) =>
				{
					UIManager.AddCacheUIInfo((int)EOhterPanelType.EPT_FuWenXunBao);
					CEventManager.Instance.FireEvent(EEventType.Event_SwitchPanel);
				});
			}
			else if ((ETargetLogicID) vReward.LogicId == ETargetLogicID.ID_ChaoFanXunBao)
			{
				UIManager.ShowUI(UIInfo.OhterPanel,(bSync, vParam) =>
				{
					UIManager.AddCacheUIInfo((int)EOhterPanelType.EPT_ChaoFanXunBao);
					CEventManager.Instance.FireEvent(EEventType.Event_SwitchPanel);
				});
			}
			else if((ETargetLogicID) vReward.LogicId == ETargetLogicID.ID_HuanShenXunBao)
			{
				UIManager.ShowUI(UIInfo.OhterPanel,(bSync, vParam) =>
				{
					UIManager.AddCacheUIInfo((int)EOhterPanelType.EPT_HuanShenXunBao);
					CEventManager.Instance.FireEvent(EEventType.Event_SwitchPanel);
				});
			}
			else
			{
				UIManager.ShowUI(UIInfo.OhterPanel);
			}
		}
		else
		{
			UIManager.ShowUI(vReward.UIID);
		}
	}

	void OpenGuildBattleBtnOnClick() {
		if (CheckFunctionOpen() == false)
		{
			return;
		}
		if (GameManager.gameManager.PlayerDataPool.GuildId >= 1)
		{
			UIManager.CloseUI(UIInfo.OtherActivityPanel);
			UIManager.ShowUI(UIInfo.QiYuanPanel,(bSync, vParam) =>
			{
				UIManager.AddCacheUIInfo((int)EOhterPanelType.EPT_PVPFacion);
			});
		}
		else
		{
			MessageTipManager.ShowTips(1671026);
		}
	}
	void OpenGuildBossBtnOnClick()
	{
		if (CheckFunctionOpen() == false)
		{
			return;
		}
		if (GameManager.gameManager.PlayerDataPool.GuildId >= 1)
		{
			UIManager.CloseUI(UIInfo.OtherActivityPanel);
			// Instead of opening a panel, this sends a guild boss data request after closing the
			// activity panel.
			CG_GetGuildBossData csMsg = new CG_GetGuildBossData();
			NetworkSystem.Instance.SendMessage(csMsg);
		}
		else
		{
			MessageTipManager.ShowTips(1671026);
		}
	}

	void OpenXiLianBtnOnClick()
	{
		if (CheckFunctionOpen() == false)
		{
			return;
		}
		UIManager.CloseUI(UIInfo.OtherActivityPanel);
		UIManager.AddCacheUIInfoToUI(UIInfo.QiangHuaPanel,(int)EQiangHuaType.QH_DemonXiLian);
		UIManager.ShowUI(UIInfo.QiangHuaPanel);
	}
	
}
