/*
 * Shows one festival reward tier whose claim state comes from mission data, and sends the claim
 * request for it. InitInfo stores the tier in vInfo and calls UpdateShopInfo. That method compares
 * a recharge counter with the tier's ScoreLimit and reads a bit record of claims. The click
 * handler also reads vInfo, so InitInfo must run before any click.
 */
using UnityEngine;
using Shark;
using System.Collections.Generic;
using Games.Item;

public class FescarnicalRewardItem : ComponentBase{

	private UIItemCtrl m_ItemIcon;
	private GameObject m_Lingqu;
	private GameObject m_YiLingqu;
	private UILabel m_JiFen;
	private GrayUISprite m_ItemBg;
	private int m_BitNum;

	void InitInspector()
	{
		m_BitNum = Utils.GetBitNumOfItemShowTypeList((int)EItemShowType.ItemXingPan);
		AttributeList att = GetComponent<AttributeList>();
		List<GameObject> oList = att.m_lstGameObj;
		m_ItemIcon = CheckAndAddComp<UIItemCtrl>(oList[0]);
		m_Lingqu = oList[1];
		m_YiLingqu =  oList[2];
		List<UILabel>lblList = att.m_lstLabel;
		
		m_JiFen = lblList[0];
		m_ItemBg = oList[3].GetComponent<GrayUISprite>();
		List <UIButton> btnList = att.m_lstUIButton;
		
		btnList[0].onClick.Add(new EventDelegate(OnClickLingQuBtn));
	}

	public override void OnEnable(){}
	
	public override void Awake(){
        InitInspector();
        OnEnable();
	}

	Shark.FB_SYHFestivalCarnivalMission vInfo =  null;
	public void UpdateShopInfo()
	{
		int count = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EMDI_PersonDiscountRechargeCount);
		// Below the score limit both markers are hidden; at or above it, the bit for vInfo.ID in
		// the record picks between the claimable look and the greyed, claimed look.
		if (count >= vInfo.ScoreLimit)
		{
			if (GetTreasureRecord(vInfo.ID,(int)EMissionDataId.EMDI_FesRewardRecord) == false)
			{
				m_Lingqu.SetActive(false);
				m_YiLingqu.SetActive(true);
				m_ItemBg.SetGray();
				m_ItemIcon.SetGray();
				m_ItemIcon.ClearQualityEffect();
				m_ItemIcon.ClearButtonClick();
			}
			else
			{
				m_Lingqu.SetActive(true);
				// The effect is created only while m_Lingqu has no children, so repeated refreshes
				// do not stack copies.
				if (m_Lingqu.transform.childCount == 0)
				{
					EffectManager.Instance.CreateEffect("WSUIeffect/WS_UI_JRKH_02", m_Lingqu, 0, "FescarnicalEffect",-1);
				}
				m_YiLingqu.SetActive(false);
			}
		}
		else
		{
			m_Lingqu.SetActive(false);
			m_YiLingqu.SetActive(false);
		}
	}

	public void InitInfo(Shark.FB_SYHFestivalCarnivalMission vMission)
	{
		vInfo = vMission;
		m_JiFen.text = vMission.ScoreLimit.ToString() + StrDictionary.GetClientDictionaryString(1671036);
		CItem itemInfo = new CItem();
		itemInfo.ItemId = vInfo.ShowItemId;
		m_ItemIcon.ChangeItem(itemInfo,m_BitNum);  
		m_ItemIcon.SetBtnOnClickNoneBtnAndNoneGetPath();
		UpdateShopInfo();
	}

	public void OnClickLingQuBtn()
	{
		CG_TimeLimitActivity_Ask selectMsg = new CG_TimeLimitActivity_Ask();
		selectMsg.TimeLimitActivityId = (int) ETimeLimitActivity.ETimeLimit_Solstice;
		selectMsg.ReqType = (int) ESolsticeReqType.ESolsticeReq_GetByIndex;
		selectMsg.SelectIndex = vInfo.ID;
		NetworkSystem.Instance.SendMessage(selectMsg);
	}

	/// <summary>
	/// Returns true while bit Index of the record is clear, which UpdateShopInfo shows as
	/// claimable. With Index 3 and a record of 8 the bit is set, so the result is false. C# masks
	/// the shift count to five bits, so only indexes 0 to 31 map to distinct bits.
	/// </summary>
	public bool GetTreasureRecord(int Index,int Md)
	{
		int record = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((EMissionDataId)(Md));
		if ((record & (1<<Index)) == 0)
		{
			return true;
		}
		return false;
	}
}
