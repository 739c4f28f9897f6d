/*
 * Answers reward-state questions for the welfare window through a process-wide singleton. Account
 * facts (VIP level, login source, mobile binding, adult flag) come from FlashStartUp, and claim
 * records come from mission data and mission flags. Each Get...Status method maps these to 0 (not
 * eligible), 1 (claimable) or 2 (already claimed), and the Open... methods launch a browser page.
 * CheckFlashRedPointt combines the per-type rules into one flag.
 */
using System;
using Shark;

public class FlashMgr
{
    public static FlashMgr Instance
    {
        get
        {
            return Singleton<FlashMgr>.Instance;
        }
        
    }

    /// <summary>
    /// Integer division drops the last digit of the stored point value before the comparison; for
    /// example, 125 becomes 12.
    /// </summary>
    public bool IsSuperVip()
    {
        int LimitVipPoint = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(EMissionDataId.EMissionDataId_MissionId_LimitVipPrivilege);
        return LimitVipPoint / 10 >= (int)SuperToVipData.SuperVipPresentVipPoint;
    }

    public int GetViplvl()
    {
        return FlashStartUp.Instance.vip_level;
    }

    /// <summary>
    /// Each VIP level has its own mission slot, offset from the level-1 slot by vipLvl - 1, which
    /// holds the last claim date as two-digit year * 10000 + month * 100 + day. Claiming is allowed
    /// when the stored value is below today's, so any earlier day, or a stored 0, allows it. Levels
    /// above the player's never allow it.
    /// </summary>
    public bool IsCanGetDayVipLvl(int vipLvl)
    {
        //这是在领取
        if(vipLvl <= GetViplvl())
        {
            EMissionDataId eMissionDataId = EMissionDataId.EMissionDataId_MissionId_GetFlashVipDayPrizeId + vipLvl - 1;
            int nTodayDateInt = (DateTime.Now.Year % 100) * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
            int nLastGetDateInt = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(eMissionDataId);
            return nLastGetDateInt < nTodayDateInt;
        }
        return false;
    }

    /// <summary>
    /// 0 代表不满足领取条件，1 代表可领取，2代表已领取
    /// </summary>
    /// <param name="vData"></param>
    /// <returns></returns>
    public int GetVipPrizeStatus(Shark.FB_FlashDaTingReward vData)
    {
        int nState = 0;
        // Param holds the VIP level the row requires.
        if (GetViplvl() < vData.Param)
        {
            nState = 0;
        }
        else
        {
            if (IsCanGetDayVipLvl(vData.Param))
            {
                nState = 1;
            }
            else
            {
                nState = 2;
            }
        }
        return nState;
    }

    /// <summary>
    /// 飞翔中心登录
    /// </summary>
    public bool IsLoginByFlashCenter()
    {
        return "FC" == FlashStartUp.Instance.source;
    }

    /// <summary>
    /// 能领取飞翔中心登录奖励
    /// </summary>
    /// <returns></returns>
    public bool IsCanGetLoppyLoginAward()
    {
        if (IsLoginByFlashCenter())
        {
            // A false mission flag means the reward has not been taken yet; the same rule holds
            // for the mobile and real-name flags below.
            return GameManager.gameManager.MissionManager.Missions.GetMissionFlagById(EMissionFlagId.EMissionFlagId_MissionId_FlashLoppyLoginUpdate) == false;
        }
        return false;
    }

    /// <summary>
    /// 飞翔中心每日登录领取情况
    /// 0 代表不满足领取条件，1 代表可领取，2代表已领取
    /// </summary>
    /// <param name="vData"></param>
    /// <returns></returns>
    public int GetLoppyLoginStatus(Shark.FB_FlashDaTingReward vData)
    {
        int nState = 0;
        if (!IsLoginByFlashCenter())
        {
            nState = 0;
        }
        else
        {
            if (IsCanGetLoppyLoginAward())
            {
                nState = 1;
            }
            else
            {
                nState = 2;
            }
        }
        return nState;
    }
    public void OpenFlashCenterUrl()
    {
        UnityEngine.Application.OpenURL("https://static.ffzww.com/download/flashcenter/FlashCenter_Game_Setup.exe");
    }

    /// <summary>
    /// 绑定手机
    /// </summary>
    /// <returns></returns>
    public bool IsBindMobile()
    {
        return 1 == FlashStartUp.Instance.bind_mobile;
    }

    public bool IsCanGetBindMobileReward()
    {
        if (IsBindMobile())
        {
            return GameManager.gameManager.MissionManager.Missions.GetMissionFlagById(EMissionFlagId.EMissionFlagId_MissionId_FlashMobileLimitUpdate) == false;
        }
        return false;
    }

    public int GetBindMobileStatus(Shark.FB_FlashDaTingReward vData)
    {
        int nState = 0;
        if (!IsBindMobile())
        {
            nState = 0;
        }
        else
        {
            if (IsCanGetBindMobileReward())
            {
                nState = 1;
            }
            else
            {
                nState = 2;
            }
        }
        return nState;
    }

    public void OpenBindMobileUrl()
    {
        UnityEngine.Application.OpenURL("https://game.flash.cn/account/safe/protect");
    }

    /// <summary>
    /// 是否实名认证
    /// </summary>
    /// <returns></returns>
    public bool IsAduit()
    {
        return 1 == FlashStartUp.Instance.is_adult;
    }

    public bool IsCanAuditReward()
    {
        if (IsAduit())
        {
            return GameManager.gameManager.MissionManager.Missions.GetMissionFlagById(EMissionFlagId.EMissionFlagId_MissionId_FlashYearLimitUpdate) == false;
        }
        return false;
    }

    public int GetAuditeStatus(Shark.FB_FlashDaTingReward vData)
    {
        int nState = 0;
        if (!IsAduit())
        {
            nState = 0;
        }
        else
        {
            if (IsCanAuditReward())
            {
                nState = 1;
            }
            else
            {
                nState = 2;
            }
        }
        return nState;
    }

    public void OpenAuditUrl()
    {
        UnityEngine.Application.OpenURL("https://game.flash.cn/account/safe/realname");
    }

    /// <summary>
    /// Returns true if any owned VIP level is claimable today or the login reward is claimable. It
    /// also returns true if the mobile or adult check is not passed or its reward is unclaimed, so
    /// an unbound mobile or a missing adult flag alone keeps the marker on.
    /// </summary>
    public bool CheckFlashRedPointt()
    {
        for (int i = 1; i <= Instance.GetViplvl(); i++)
        {
            //勾选领取状态
            bool bCanGet = Instance.IsCanGetDayVipLvl(i);
            if (bCanGet)
            {
                return true;
            }
        }

        if (Instance.IsLoginByFlashCenter() && Instance.IsCanGetLoppyLoginAward()) return true;

        if (!Instance.IsBindMobile() || Instance.IsCanGetBindMobileReward()) return true;

        if (!Instance.IsAduit() || Instance.IsCanAuditReward()) return true;

        return false;
    }
}
