using Shark;
using UnityEngine;

/// <summary>
/// The create-role screen, on its object under the select-role screen. ProcessInit sets it up the
/// first time. SetCreatePlayer shows it with the character not chosen yet (CreatePlayer row
/// SelectEmpty) in the slot being created (GameManager.SelectRoleNum). RestTimer restarts its show
/// timer: the model plays its show animation again ShowInterval seconds after the last restart.
/// </summary>
public class CreateRoleUILogic : ComponentBase
{
    /// <summary>The sound of the create screen's last show animation.</summary>
    static ObjAnimModel s_PreSoundModel;

    public bool IsInit { get; private set; }
    public float ShowInterval = 20f;

    SelectRoleUILogic m_SelectLogic;
    float m_ShowTime;

    public void ProcessInit()
    {
        IsInit = true;
        for (Transform t = transform.parent; m_SelectLogic == null && t != null; t = t.parent)
            m_SelectLogic = ComponentFactory.Inst.GetComponent<SelectRoleUILogic>(t.gameObject);
        CreateUpdateTimer(UpdateTimerType.FRAME);
        SetRootObjActive(true);
        SetCreatePlayer();
        RestTimer();
    }

    public void SetCreatePlayer()
    {
        gameObject.SetActive(true);
        Shader.EnableKeyword("OnCreateRoleUI");
        Shader.DisableKeyword("OnSelectRoleUI");
        m_SelectLogic.SetRoleBackground(GameManager.gameManager.SelectRoleNum, (int)CreatePlayerId.SelectEmpty);
    }

    /// <summary>Shows or hides the screen's root (its widgets and their entry animation).</summary>
    public void SetRootObjActive(bool active)
    {
        UIChecker.SetActive(transform.Find("Root").gameObject, active);
    }

    public void RestTimer()
    {
        m_ShowTime = Time.time + ShowInterval;
    }

    public override void Update()
    {
        if (!gameObject.activeInHierarchy || Time.time < m_ShowTime) return;
        RestTimer();
        GameObject model = m_SelectLogic.Model;
        FB_CreatePlayer row = FB_CreatePlayerProvider.Instance.GetDataById((int)CreatePlayerId.SelectEmpty);
        s_PreSoundModel = model != null ? ComponentFactory.Inst.GetComponent<ObjAnimModel>(model) : null;
        if (s_PreSoundModel != null && row != null) s_PreSoundModel.AnimLogic.Play(row.ShowAniID);
    }

    /// <summary>Stops the sound of the last show animation, so it does not carry over.</summary>
    public static void StopPreSound()
    {
        if (s_PreSoundModel != null && s_PreSoundModel.AnimLogic.m_curAnimData != null)
            s_PreSoundModel.StopPreSound(s_PreSoundModel.AnimLogic.m_curAnimData.SoundID);
    }
}

/// <summary>The knead-face (face editing) screen.</summary>
public class KneadFaceUILogic : ComponentBase
{
    /// <summary>Shows or hides the screen's root.</summary>
    public void SetRootObjActive(bool active)
    {
        UIChecker.SetActive(transform.Find("Root").gameObject, active);
    }
}
