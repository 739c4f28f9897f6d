// Ids and types shared by the screens. Values the code ties (a literal it compares with, a range it
// counts through) keep those values; the rest are free.

public enum EEventType
{
    /// <summary>
    /// Later members count up by one from here, so Event_UpdteFlashDaTing is 6 and
    /// Event_MissionChange is 8.
    /// </summary>
    Event_ActivityJump = 1,
    Event_OpenFireWorks,
    Event_ExShopOpenTab,
    Event_SwitchPanel,
    Event_SetBuyFireWorks,
    /// <summary>
    /// WelfareDemo fires this with the single argument 0 after storing a new VIP claim date, so the
    /// open welfare window redraws its rows.
    /// </summary>
    Event_UpdteFlashDaTing,
    Event_CheckAllRedPoint_RightNow,
    Event_MissionChange,
    Event_ActivityAllPeopleUpdate,
    Event_LockSelectButton,
    Event_BackCreateRoleUI,
    Event_ResetGuaDianForRotateCamera,
}

/// <summary>Mission data ids; GetFlashVipDayPrizeId is followed by one id per further VIP level.</summary>
public enum EMissionDataId
{
    EMissionDataId_MissionId_ShopExpPotion = 1,
    EMDI_PersonDiscountRechargeCount = 2,
    EMDI_FesRewardRecord = 3,
    EMDI_XianYuSHActivity1 = 4,
    /// <summary>
    /// WelfareDemo writes 5000 here, then 12000 followed by Event_MissionChange, to refresh the
    /// super VIP panel.
    /// </summary>
    EMissionDataId_MissionId_LimitVipPrivilege = 5,
    /// <summary>
    /// SetVipClaimDate stores VIP level N's claim date under 100 + N - 1, so level 1 uses 100 and
    /// level 5 uses 104; those later ids have no names, so no other member may take a value in that
    /// run.
    /// </summary>
    EMissionDataId_MissionId_GetFlashVipDayPrizeId = 100,
}

public enum EMissionFlagId
{
    /// <summary>
    /// A flag that was never set reads as false through Missions.GetMissionFlagById.
    /// </summary>
    EMissionFlagId_MissionId_FlashLoppyLoginUpdate = 1,
    EMissionFlagId_MissionId_FlashMobileLimitUpdate,
    EMissionFlagId_MissionId_FlashYearLimitUpdate,
}

/// <summary>Welfare tabs; their values are the tab ids 1..Realname and FB_FlashDaTingReward.Type.</summary>
public enum EFlashFuliType
{
    /// <summary>
    /// These values fill the Type column of the rows WelfareDemo.WriteRows writes, and the welfare
    /// window's tab buttons follow this order.
    /// </summary>
    EFlashFuliType_FlashVip = 1,
    EFlashFuliType_Loppylogin = 2,
    EFlashFuliType_BindMobile = 3,
    EFlashFuliType_Realname = 4,
}

public enum ESex
{
    Man = 1,
    Woman = 2,
}

public enum ELogicId
{
    IncreaseExpPotion = 91,
    IncreaseHuaShenExp = 92,
}

public enum EItemId
{
    EItemId_ExpPotion = 10001,
    EItemId_HuaShenExp_Disappear1 = 10011,
    /// <summary>
    /// Implicit values give 10012 to 10016, so the six items form one unbroken run.
    /// </summary>
    EItemId_HuaShenExp_Disappear2,
    EItemId_HuaShenExp_Disappear3,
    EItemId_HuaShenExp_Disappear4,
    EItemId_HuaShenExp_Disappear5,
    EItemId_HuaShenExp_Disappear6,
}

public enum EItemShowType
{
    ItemXingPan = 5,
}

public enum ETimeLimitActivity
{
    ETimeLimit_Solstice = 1,
    ETimeLimit_XianYu,
    ETimeLimit_LuckyRollNew,
}

public enum ESolsticeReqType
{
    ESolsticeReq_GetByIndex = 1,
}

public enum ELuckyRollReqType
{
    ELKRollReq_GetDailyAward = 1,
}

public enum ESound
{
    UIComClick = 20001,
    UIComReward = 20002,
    UIComBackClick = 20003,
}

public enum ETIPSID
{
    ETIPSID_EXPPOTION_ISNOT_TIME = 8001,
}

public enum ETipType
{
    TIP_FunctionNoUpgradeCondition = 8002,
}

public enum EFunctionOpenID
{
    ID_NONE = 0,
}

public enum EUIOpenType
{
    UIOpenType_NONE = 0,
}

public enum EUIParamDefine
{
    UIParm_NONE = 0,
}

public enum EQiangHuaType
{
    QH_TianGong = 1,
    QH_DemonXiLian,
}

public enum EOhterPanelType
{
    EPT_JinJieLaoKe = 1,
    EPT_ShenPu,
    EPT_FuWenXunBao,
    EPT_ChaoFanXunBao,
    EPT_HuanShenXunBao,
    EPT_PVPFacion,
}

public enum UpdateTimerType
{
    /// <summary>
    /// CreateUpdateTimer gives OneThousand a one-second interval and FRAME a zero interval, which
    /// runs Update every frame.
    /// </summary>
    FRAME,
    OneThousand,
}

public enum SuperToVipData
{
    SuperVipPresentVipPoint = 1000,
}

public enum CreatePlayerId
{
    SelectEmpty = 0,
}

public enum ComponentType
{
    RightWeapon = 1,
}

public static class SoundIdConfig
{
    public const int MENU_MENU_OPEN = 20010;
    public const int Menu_SelectRole_Change = 20011;
}

namespace Shark
{
    public enum ExceptionCode
    {
        ACCOUNT_IS_BAN = 8003,
    }
}
