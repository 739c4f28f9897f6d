/*
 * Drives the character selection screen and its switch into the character creation and face
 * editing panels. Awake wires widgets from the attribute list, builds the selection scene and runs
 * the OnEnable and Start setup; InitByCharList then fills four slots and selects a default. Each
 * selection or creation view goes through SetRoleBackground, which picks the model, weapon,
 * animation and camera pose and caches built models in three dictionaries keyed by index. The
 * static ButtonLocked flag, set by LockButton and cleared after LockedDuration in UpdateLock,
 * blocks the buttons while entering the game. A repeating countdown timer enters the game with the
 * selected role if the player makes no selection.
 */
using System;
using System.Collections.Generic;
using Shark;
using UnityEngine;
using Object = UnityEngine.Object;
using ECode = Shark.ExceptionCode;

/// <summary>
/// 选择角色界面逻辑
/// </summary>
public class SelectRoleUILogic : global::ComponentBase
{
    /// <summary>
    /// 选择、创建角色状态变量
    /// </summary>
    public static bool ButtonLocked = false;
	/// <summary>
	/// Child panel for character creation; it is shown, initialised on first use and hidden again
	/// by the create and go-back handlers.
	/// </summary>
	private CreateRoleUILogic CreateRoleUI = null;

    private GameObject SelectRoleUI = null;
    /// <summary>
    /// Exactly four slot objects, filled in InitAttr from attribute entries 3 to 6; slot positions
    /// are the indices used by SelectIndex and the model caches.
    /// </summary>
    private GameObject[] RoleList = null;

    private GameObject SelectScenePrefab = null;
	public GameObject Model{
		get{
			return vModel;
		}
	}

	[HideInInspector]
    public RotateSelectRoleCamera RotateLogic = null;
    public float Speed = 25;
    public bool IsRotateCamera = true;
	public bool IsBloodAwaken = false;
    private GameObject DianFengLevelPrefab = null;

    public GameObject ShowModelRoot = null;

    private List<Shark.CharListUnit> CharList = null;
    private int RoleCount = 0;
    /// <summary>
    /// Index of the highlighted slot, or -1 when none is; the create handlers store it in
    /// GameManager.SelectRoleNum and then reset it to -1 so a later SetButtonClick on any slot is
    /// not stopped by the same-slot guard in OnSelectRoleBtnClick.
    /// </summary>
    private int SelectIndex = -1;

    private GameObject m_KneadFaceUIRoot = null;

    private FB_CreatePlayer vCreatePlayer = null;
    private string MenPaiSprite = "Roleicon_";
	private Vector3 StarSoulPos;
	private Vector3 ShouHuPos;

    /// <summary>
    /// Model currently displayed; cleared at the start of SetRoleBackground and set again in its
    /// load callback.
    /// </summary>
    private GameObject vModel = null;
    private GameObject _fakeLoading = null;
    private UITexture _fakeBg = null;

    private CombatShow m_Combat = null;
    public bool bPlayingAnim = false;
    private ObjAnimModel ObjAnima = null;
    private Transform RotateTrans = null;
    private bool IsLogin = false;
    /// <summary>
    /// Built models are cached per slot index: selectModel for existing characters, createModel for
    /// the creation preview and bloodModel for the blood-awaken form, so revisiting a slot can
    /// reuse its object; OnDestroy destroys all three sets.
    /// </summary>
    private Dictionary<int, GameObject> selectModel = new Dictionary<int, GameObject>();
    private Dictionary<int, GameObject> createModel = new Dictionary<int, GameObject>();
	private Dictionary<int, GameObject> bloodModel = new Dictionary<int, GameObject>();
    private KneadFaceUILogic m_KneadFaceUILogic = null;

    /// <summary>
    /// Set when a slot is clicked or the countdown has fired; CountDown reads it on its next tick
    /// to reset the countdown and then clears it.
    /// </summary>
    private bool m_BtnKeyDown = false;
    /// <summary>
    /// Static so the chosen background path remains readable after Awake picks it.
    /// </summary>
    public static string FakeLoadingPath;
    /// <summary>
    /// The order matters: InitAttr must run first because the lines after it use m_KneadFaceUIRoot,
    /// RotateLogic, SelectScenePrefab and _fakeBg, which are null until it assigns them.
    /// </summary>
    public override void Awake()
    {
        LogModule.DebugLog("### SelectRoleUILogic");
        Shader.EnableKeyword("OnSelectRoleUI");
        Shader.DisableKeyword("OnCreateRoleUI");
        // Shader keywords above switch the global shader state to the selection view before any
        // model is built.
        InitAttr();
        m_KneadFaceUIRoot.SetActive(false);

        IsRotateCamera = false;
        RotateLogic.IsRotateCamera = false;

        // Models are parented under a shared ShowRoot; one is created at the origin with identity
        // rotation and unit scale if the scene has none.
        ShowModelRoot = GameObject.Find("ShowRoot");
        if (null == ShowModelRoot)
        {
            ShowModelRoot = new GameObject("ShowRoot");
            ShowModelRoot.transform.localPosition = Vector3.zero;
            ShowModelRoot.transform.localRotation = Quaternion.Euler(0, 0, 0);
            ShowModelRoot.transform.localScale = Vector3.one;


        }

        // The selection scene is an instance of the prefab so OnDestroy can destroy it without
        // touching the asset.
        m_SelectScene = GameObject.Instantiate(SelectScenePrefab);
        m_SelectScene.SetActive(true);
        m_SelectScene.name = "SelectScene";

		///7月CD浏览器协议UI
		GameObject MessageTipsGo = transform.Find("MessageTips").gameObject;
		if (MessageTipsGo)
		{
			this.CheckAndAddComp<MessageTips>(MessageTipsGo);
		}

        // Awake invokes OnEnable and Start itself, so event handlers, lighting values and the
        // countdown timer are in place as soon as Awake returns.
        OnEnable();
        Start();
        // Picks one of three fake loading backgrounds: a roll of 3 or less gives the first path, 7
        // or more the second, and any value in between the third; for example a roll of 5 selects
        // loading26.
        int rdn = Shark.RandomHelper.Instance.Range(1, 9);

        if(rdn <= 3)
        {
            FakeLoadingPath = "Texture/LoadingMap/loading20";
        }
        else if(rdn >= 7)
        {
            FakeLoadingPath = "Texture/LoadingMap/loading22";
        }
        else
        {
            FakeLoadingPath = "Texture/LoadingMap/loading26";
        }

        // The chosen texture is loaded into _fakeBg, which is shown behind the loading window when
        // entering the game.
        GameManager.gameManager.ABManager.AddLoadTask(new TexutrueLoadTask(FakeLoadingPath, _fakeBg));

        LoadingWindow.IsFirst = true;

        // A per-frame update timer is what drives Update, and with it the idle animation, the lock
        // timeout and the camera repair.
        CreateUpdateTimer(UpdateTimerType.FRAME);
        QKDot.Instance.RecordDot("SelectRoleUI");

    }

    /// <summary>
    /// Maps the attribute list by position: game objects 0 to 8 are the create panel, select panel,
    /// scene prefab, four slots, level prefab and face panel, 11 to 13 are the fake loading root,
    /// combat display and countdown label, and buttons 0 to 2 are back, enter game and back from
    /// creation; changing the prefab's list order breaks this mapping.
    /// </summary>
    private void InitAttr()
    {
        
        // Array length fixes the number of slots at four; InitByCharList fills and empties slots
        // against this length.
        RoleList = new GameObject[4];

        AttributeList attrlist = GetAttrList();

        // The create and face panels get their components without being activated here, and stay
        // hidden until a create handler turns them on.
        CreateRoleUI = this.CheckAndAddComp<CreateRoleUILogic>(attrlist.m_lstGameObj[0], false);
        SelectRoleUI = attrlist.m_lstGameObj[1];
        SelectScenePrefab = attrlist.m_lstGameObj[2];
        RoleList[0] = attrlist.m_lstGameObj[3];
        RoleList[1] = attrlist.m_lstGameObj[4];
        RoleList[2] = attrlist.m_lstGameObj[5];
        RoleList[3] = attrlist.m_lstGameObj[6];
        DianFengLevelPrefab = attrlist.m_lstGameObj[7];
        m_KneadFaceUIRoot = attrlist.m_lstGameObj[8];
        m_KneadFaceUILogic = this.CheckAndAddComp<KneadFaceUILogic>(m_KneadFaceUIRoot, false);
        // The camera controller keeps a back reference to this object so it can call into the
        // selection logic.
        RotateLogic = this.CheckAndAddComp<RotateSelectRoleCamera>(gameObject, true);
        RotateLogic.SelectLogic = this;
        attrlist.m_lstUIButton[0].onClick.Add(new EventDelegate(OnGoBackBtnClick));
        attrlist.m_lstUIButton[1].onClick.Add(new EventDelegate(OnEnterGameBtnClick));
        attrlist.m_lstUIButton[2].onClick.Add(new EventDelegate(OnCreateRoleGoBackBtnClick));
        _fakeLoading = attrlist.m_lstGameObj[11];

        m_Combat = this.CheckAndAddComp<CombatShow>(attrlist.m_lstGameObj[12]);

        m_CDTimeLab = attrlist.m_lstGameObj[13].GetComponent<UILabel>();

        _fakeBg = attrlist.m_lstTexture[0];

        // On this environment the back button is hidden, so the player cannot return to the
        // register window from selection.
        if (EnvUtils.IsMiroVio360())
        {
            if (null != attrlist.m_lstUIButton[0])
            {
                UIChecker.SetActive(attrlist.m_lstUIButton[0].gameObject, false);
            }
        }
    }

    /// <summary>
    /// Loads the countdown length from a client config row; when the row is missing both values
    /// keep their default of 60.
    /// </summary>
    void Start()
    {
        ButtonLocked = false;

        FB_ClientConfig config = FB_ClientConfigProvider.Instance.GetDataById(40102);
        if(config!=null)
           m_CurTime = m_DefaultTime = config.Param;
        // Creates the repeating countdown timer whose id OnDisable later removes; CountDown runs
        // on each tick.
        this.m_TimerId = this.CreateAndAddTimer(0, 1.0f, -1, false, new Timer.ProcessOnceCallBack(CountDown),null);
    }

    /// <summary>
    /// Registers the lock, return-to-creation and camera reset events that OnDisable unregisters,
    /// and sets the global quality, light colours and shader keywords used while this screen is up.
    /// </summary>
    public override void OnEnable()
    {
        // Quality is forced to a fixed level here and restored from the player's preference in
        // OnDisable.
        GameManager.gameManager.GameSettingManager.UpdateQuality(4);
        CEventManager.Instance.RegisterEvent(EEventType.Event_LockSelectButton, LockBtn);
        CEventManager.Instance.RegisterEvent<int>(EEventType.Event_BackCreateRoleUI, OnCreateRoleBtnClickOfIndex);
        CEventManager.Instance.RegisterEvent(EEventType.Event_ResetGuaDianForRotateCamera, ResetGuaDian);
        Shader.SetGlobalColor("_AmbientPBRDay", FittingTool.ConvetIntToColor(11448242));
		Shader.SetGlobalColor("_LightColDay", FittingTool.ConvetIntToColor(7831428));
		Shader.SetGlobalColor("_LightCol2Day", FittingTool.ConvetIntToColor(7965908));
        Shader.SetGlobalFloat("_Factor", 0);
        Shader.EnableKeyword("WEATHER_ON");
        Shader.DisableKeyword("WEATHER_OFF");
		Shader.EnableKeyword("FAKEOBJ_ON");
        Shader.DisableKeyword("NPCDIALOG_ON");
    }

    /// <summary>
    /// Undoes OnEnable: restores the quality setting, unregisters the three events, clears the lock
    /// and face edit flag, turns off the shader keywords and removes the countdown timer.
    /// </summary>
    public override void OnDisable()
    {
        GameManager.gameManager.GameSettingManager.UpdateQuality(PlayerPreferenceData.GameFrameQuality);

        CEventManager.Instance.UnRegisterEvent(EEventType.Event_LockSelectButton, LockBtn);
        CEventManager.Instance.UnRegisterEvent<int>(EEventType.Event_BackCreateRoleUI, OnCreateRoleBtnClickOfIndex);
        CEventManager.Instance.UnRegisterEvent(EEventType.Event_ResetGuaDianForRotateCamera, ResetGuaDian);
        ButtonLocked = false;
        GameManager.gameManager.PlayerDataPool.KneadFaceData.m_IsKneadFace = false;

        Shader.DisableKeyword("NPCDIALOG_ON");
        Shader.DisableKeyword("FAKEOBJ_ON");
        // m_TimerId is set to -1 after removal so the timer id no longer refers to a live timer.
        this.RemoveTimer(m_TimerId);
        m_TimerId = -1;
        
    }

    /// <summary>
    /// Runs once per frame through the timer created in Awake: advances the idle animation, expires
    /// the button lock and lets the camera controller repair its state for the current model.
    /// </summary>
    public override void Update()
    {
        UpdateAnima();
        UpdateLock();

        RotateLogic.TryRepairCameraState(vModel);
    }

    /// <summary>
    /// OnDisable runs first so events and the timer are released, then the scene and every cached
    /// model are destroyed and the caches emptied.
    /// </summary>
    public override void OnDestroy()
    {
        OnDisable();
        //销毁选角场景
        UnityEngine.Object.Destroy(m_SelectScene);

        //销毁模型
        Dictionary<int, GameObject>.Enumerator enumerator = selectModel.GetEnumerator();
        while (enumerator.MoveNext())
        {
            Obj_SelectRole _selectRole =
                ObjFactory.Inst.GetComponent<Obj_SelectRole>(enumerator.Current.Value);
            if (_selectRole != null)
            {
                ObjFactory.Inst.RemoveComponent(_selectRole);
            }
            // Selection and creation models have their combined mesh children destroyed before the
            // object; blood-awaken models below only release their object component and are
            // destroyed.
            ComponentFactory.Inst.DestroyChildren<CombineSmrMgr>(enumerator.Current.Value, null);
            UnityEngine.Object.Destroy(enumerator.Current.Value);
        }
        enumerator.Dispose();
        enumerator = createModel.GetEnumerator();
        while (enumerator.MoveNext())
        {
            Obj_SelectRole _selectRole =
                ObjFactory.Inst.GetComponent<Obj_SelectRole>(enumerator.Current.Value);
            if (_selectRole != null)
            {
                ObjFactory.Inst.RemoveComponent(_selectRole);
            }
            ComponentFactory.Inst.DestroyChildren<CombineSmrMgr>(enumerator.Current.Value, null);
            UnityEngine.Object.Destroy(enumerator.Current.Value);
        }
        enumerator.Dispose();

		enumerator = bloodModel.GetEnumerator();
		while(enumerator.MoveNext())
		{
			Obj_SelectRole _selectRole =
				ObjFactory.Inst.GetComponent<Obj_SelectRole>(enumerator.Current.Value);
			if (_selectRole != null)
			{
				ObjFactory.Inst.RemoveComponent(_selectRole);
			}
			UnityEngine.Object.Destroy(enumerator.Current.Value);
		}
		enumerator.Dispose();

        selectModel.Clear();
        createModel.Clear();
		bloodModel.Clear();
    }

    /// <summary>
    /// 初始化选择角色列表
    /// </summary>
    /// <param name="nCharList"></param>
    public void InitByCharList(List<Shark.CharListUnit> nCharList)
    {
        // Orders characters by ascending CharGuid, so slot order stays the same between logins
        // regardless of server order.
        nCharList.Sort(new Comparison<CharListUnit>((left, right) => { if (left.CharGuid < right.CharGuid) { return -1; } else return 1; }));

        if (nCharList.Count > RoleList.Length)
        {
            LogModule.ErrorLog("Char List Count is more than Role List Length !");
        }

        CharList = nCharList;
        RoleCount = nCharList.Count;

        //没有选角直接进入创建角色
        if (RoleCount == 0)
        {
            // With no characters the screen opens straight into creation on slot 0.
            SetCreatePanel(RoleList[0]);

            if (EnvUtils.IsMiroVio360())
            {
                AttributeList item = GetAttrList();
                if (null != item.m_lstUIButton[2])
                {
                    UIChecker.SetActive(item.m_lstUIButton[2].gameObject, false);
                }
            }
        }
        else
        {
            //设置捏脸的数据
            GameManager.gameManager.PlayerDataPool.KneadFaceData.SetKneadFaceMeshList = nCharList;

            // Defaults to slot 0; when the saved guid, name and last level are all set, the slot
            // whose character name equals the saved name is used instead, so the last played role
            // is preselected.
            int index = 0;
            //第一次进登录界面，选择角色列表子集框是第一个框
            if (PlayerPreferenceData.CurGuid != -1 && !string.IsNullOrEmpty(PlayerPreferenceData.RoleName)
            && PlayerPreferenceData.LastLevel != -1)
            {
                for (int s = 0; s < CharList.Count; s++)
                {
                    if (CharList[s].CharName.Equals(PlayerPreferenceData.RoleName))
                    {
                        index = s;
                        break;
                    }
                }
            }

            //设置选择列表
            for (int i = 0; i < RoleCount; i++)
            {
                // Occupied slots are filled from the sorted list and get the select handler; the
                // remaining slots become create buttons.
                SetRole(RoleList[i], CharList[i]);
            }

            //设置空选择列表
            for (int i = RoleCount; i < RoleList.Length; i++)
            {
                SetRoleEmpty(RoleList[i]);
            }

            //选择默认第一个角色
            SetButtonClick(RoleList[index]);
        }
    }

    /// <summary>
    /// 选择或者播放某个角色
    /// </summary>
    /// <param name="go"></param>
    public void OnSelectRoleBtnClick(GameObject go)
    {
        // Clicks can come from the inner button; walking up one level gives the slot object that
        // RoleList holds.
        if (go.name == "Button")
            go = go.transform.parent.gameObject;

        if (ButtonLocked)
            return;

        // Clicking the slot already selected does nothing, so effects and the model are not
        // reloaded for it.
        if (SelectIndex >= 0 && SelectIndex < RoleList.Length)
        {
            if (RoleList[SelectIndex] == go)
            {
                return;
            }
        }

        // Marks user activity so CountDown resets its countdown on the next tick.
        m_BtnKeyDown = true;
        // Effects from the previous slot are removed by their group name before the new slot's
        // effects are created.
        EffectManager.Instance.RemoveByGroupName("SelectRoleEffect");
        ClearSelect();
        SelectRole(go);
    }

    /// <summary>
    /// 进入选角界面
    /// </summary>
    /// <param name="go"></param>
    public void SetCreatePanel(GameObject go)
    {
        // Opens the creation panel for a slot without preparing a create player, which
        // InitByCharList uses when there are no characters.
        if (ButtonLocked)
            return;
        IsRotateCamera = true;
        RotateLogic.IsRotateCamera = true;

        // GetIndex returns 0 for an object that is not a slot, so an unknown object maps to slot
        // 0.
        SelectIndex = GetIndex(go);
        GameManager.gameManager.SelectRoleNum = SelectIndex;

        CreateRoleUI.gameObject.SetActive(true);
        if (!CreateRoleUI.IsInit)
        {
            CreateRoleUI.ProcessInit();
        }

        
        SelectRoleUI.SetActive(false);
        m_KneadFaceUIRoot.SetActive(false);

        //初始化镜头的角度和远近
        RotateLogic.SetCaneraFOV(30, 0.01f, 1000);

        // The index has already been stored in SelectRoleNum; clearing it leaves no slot marked as
        // selected while creating.
        SelectIndex = -1;

        if(!ChanConnector.bGameServerLoggedin)
        {
            ChanConnector.GameServerLoggedin("RoleCreatePageEvent");
        }
    }

    /// <summary>
    /// 创建角色按钮状态
    /// </summary>
    /// <param name="go"></param>
    public void OnCreateRoleBtnClick(GameObject go)
    {
        // The click comes from the slot's inner button, so its parent is the slot.
        GameObject slot = go.transform.parent.gameObject;
        if (slot==null)
        {
            return;
        }
        if (ButtonLocked)
            return;
        // Entering creation through an empty slot marks face editing on and resets hair and cloth
        // ids to -1, so the preview does not reuse the custom avatar of a previously viewed
        // character.
        GameManager.gameManager.PlayerDataPool.KneadFaceData.m_IsKneadFace = true;
        IsRotateCamera = true;
        RotateLogic.IsRotateCamera = true;

        GameManager.gameManager.PlayerDataPool.AvatarData.EquipHairId = -1;
        GameManager.gameManager.PlayerDataPool.AvatarData.EquipClothId = -1;

        SelectIndex = GetIndex(slot);
        GameManager.gameManager.SelectRoleNum = SelectIndex;

        // An already initialised panel only needs its create player reset; otherwise it is
        // activated and initialised once.
        if (CreateRoleUI.IsInit)
        {
            CreateRoleUI.SetCreatePlayer(); 
        }
        else
        {
            CreateRoleUI.gameObject.SetActive(true);
            CreateRoleUI.ProcessInit();
        }
        SelectRoleUI.SetActive(false);
        m_KneadFaceUIRoot.SetActive(false);

        //初始化镜头的角度和远近
        RotateLogic.SetCaneraFOV(30, 0.01f, 1000);

        SelectIndex = -1;

        if (!ChanConnector.bGameServerLoggedin)
        {
            ChanConnector.GameServerLoggedin("RoleCreatePageEvent");
        }

    }
    /// <summary>
    /// 创建角色按钮状态
    /// </summary>
    /// <param name="i"></param>
    public void OnCreateRoleBtnClickOfIndex(int i)
    {
        // Handler for the return-to-creation event, which supplies the slot index directly instead
        // of a slot object.
        if (ButtonLocked)
            return;
        IsRotateCamera = true;
        RotateLogic.IsRotateCamera = true;
       
        SelectIndex = i;
        GameManager.gameManager.SelectRoleNum = SelectIndex;

        // When already initialised the root is reshown and the create player and timer reset,
        // since the panel may have been hidden rather than destroyed.
        if (CreateRoleUI.IsInit)
        {
            //播放创建界面，target，新建角色界面动画NEW
            CreateRoleUI.SetRootObjActive(true);
            CreateRoleUI.SetCreatePlayer();
            CreateRoleUI.RestTimer();
        }
        else
        {
            CreateRoleUI.gameObject.SetActive(true);
            CreateRoleUI.ProcessInit();
        }
        SelectRoleUI.SetActive(false);
        m_KneadFaceUIRoot.SetActive(false);
        // The face panel's component is fetched again and its root hidden so returning from face
        // editing leaves only the creation panel visible.
        m_KneadFaceUILogic = this.CheckAndAddComp<KneadFaceUILogic>(m_KneadFaceUIRoot, true);
        m_KneadFaceUILogic.SetRootObjActive(false);
        //初始化镜头的角度和远近
        RotateLogic.SetCaneraFOV(30, 0.01f, 1000);

        SelectIndex = -1;
    }

    //进入游戏
    public void OnEnterGameBtnClick()
    {
        // Also called by CountDown when the countdown reaches zero, so it must work without a
        // click.
        GameManager.gameManager.SoundManager.PlaySoundEffect((int)SoundIdConfig.MENU_MENU_OPEN, 1.0f);
        if (SelectIndex >= CharList.Count)
        {
            LogModule.ErrorLog("Select Role Index is more than CharList Count !");
        }
        // A character whose ban end is not yet past the server time cannot enter; the player is
        // told the remaining minutes instead.
        if (CharList[SelectIndex].BanTime >= ServerTimeHelper.CurServerTime)
        {
            // The remaining time divided by 60000 gives minutes, truncated and raised to at least
            // 1; for example 90000 gives 1 and 30000 gives 0, then 1.
            int delta_m = Mathf.Max((int)((CharList[SelectIndex].BanTime - ServerTimeHelper.CurServerTime) / 60000d), 1); // Min 1min
            MessageTipManager.ShowTips((int)ECode.ACCOUNT_IS_BAN, delta_m);
        }
        else
        {
            if (ButtonLocked)
                return;

            // Characters at level 50 or more need the first resource package, so while it is still
            // downloading a resource message box opens and entry stops.
            if (CharList[SelectIndex].CharLvl >= 50 && GameManager.Instance.IsDownLoadFirstZip)
            {
                GameManager.Instance.OpenResLoadMsgBox(StrDictionary.GetClientDictionaryString(60018), false);
            }
            else
            {
                // Level 200 or more also needs a batch sub version of "2" or "-99"; any other
                // value opens the same message box and returns.
                if (CharList[SelectIndex].CharLvl >= 200)
                {
                    string bsv = GameManager.Instance.BatchSubVersion;
                    if (!bsv.Equals("2") && !bsv.Equals("-99"))
                    {
                        GameManager.Instance.OpenResLoadMsgBox(StrDictionary.GetClientDictionaryString(60018), false);
                        return;
                    }
                }

                // Level, school and sex are recorded before the loading window opens so the next
                // login can restore the selection and later code has the values.
                PlayerPreferenceData.LastLevel = CharList[SelectIndex].CharLvl;
                GameManager.Instance.PlayerDataPool.AttrData.MenPai = CharList[SelectIndex].CharMenPai;
                GameManager.Instance.PlayerDataPool.AttrData.Level = CharList[SelectIndex].CharLvl;
                GameManager.Instance.PlayerDataPool.AttrData.Sex = CharList[SelectIndex].CharSex;
                // Locks all selection buttons and shows the fake loading background so nothing
                // changes the selection while the loading window opens.
                LockButton();

                _fakeLoading.SetActive(true);

                // The role is sent to the server only once the loading window is shown; the
                // callback reads CharList[SelectIndex] at that time, which stays valid because the
                // lock blocks slot clicks.
                UIManager.ShowUI(UIInfo.LoadingWindow, (bool bSucc, object[] param) => {

                    PlayerPreferenceData.LastLevel = CharList[SelectIndex].CharLvl;
                    //向服务器发送登陆游戏的消息
					Shark.NetworkSystem.Instance.SelectRole(CharList[SelectIndex].CharName, CharList[SelectIndex].CharGuid,CharList[SelectIndex].CharLvl);
                    GameManager.Instance.PlayerDataPool.AttrData.MenPai = CharList[SelectIndex].CharMenPai;
                    GameManager.Instance.PlayerDataPool.AttrData.Level = CharList[SelectIndex].CharLvl;
                    GameManager.Instance.PlayerDataPool.AttrData.Sex = CharList[SelectIndex].CharSex;



                });


            }
        }

    }

    //登陆界面返回到注册界面
    public void OnGoBackBtnClick()
    {
        // Returns to the register window after clearing the face mesh list and resetting the
        // network system, and clears the stored hair and cloth ids.
        if (ButtonLocked)
            return;
        GameManager.gameManager.PlayerDataPool.KneadFaceData.GetKneadFaceMeshList.Clear();
		Shark.NetworkSystem.Instance.Reset();
        UIManager.ShowUI(UIInfo.RegisterWindow);

        GameManager.gameManager.PlayerDataPool.AvatarData.EquipHairId = -1;
        GameManager.gameManager.PlayerDataPool.AvatarData.EquipClothId = -1;
    }

    public void OnCreateRoleGoBackBtnClick()
    {
        if (ButtonLocked)
            return;

		// Stops any sound from the current animation and the creation panel's preview sound before
		// leaving creation.
		if (ObjAnima != null && ObjAnima.AnimLogic.m_curAnimData != null) {
			if (ObjAnima.AnimLogic.m_curAnimData.SoundID > 0) {
				ObjAnima.StopPreSound (ObjAnima.AnimLogic.m_curAnimData.SoundID);
			}
		}
		CreateRoleUILogic.StopPreSound ();
		
        // With no characters there is no selection screen to return to, so it goes back to the
        // register window.
        if (RoleCount == 0)
        {
            OnGoBackBtnClick();
        }
        else
        {
            // Restores the selection camera, clears the blood-awaken state, switches shader
            // keywords back to the selection view, swaps the panels and reselects slot 0.
            IsRotateCamera = false;
            RotateLogic.SetCaneraFOV(30, 0.01f, 1000);
            RotateLogic.IsRotateCamera = false;
			IsBloodAwaken = false;

            Shader.EnableKeyword("OnSelectRoleUI");
            Shader.DisableKeyword("OnCreateRoleUI");
            CreateRoleUI.gameObject.SetActive(false);
            m_KneadFaceUIRoot.SetActive(false);
            SelectRoleUI.SetActive(true);
            // SelectIndex is -1 after the create handlers, so this call passes the same-slot guard
            // and rebuilds slot 0's view.
            SetButtonClick(RoleList[0]);
        }
    }

    /// <summary>
    /// 选择某个角色
    /// </summary>
    /// <param name="go"></param>
    private void SelectRole(GameObject go)
    {
        // Marks the slot as selected by swapping its SelectBg and UnSelectBg, and disables its
        // button so it cannot be clicked again until ClearSelect re-enables it.
        SelectIndex = GetIndex(go);

        Transform trans = go.transform.Find("SelectBg");
        if (trans != null)
        {
            trans.gameObject.SetActive(true);
        }

        trans = go.transform.Find("UnSelectBg");
        if (trans != null)
        {
            trans.gameObject.SetActive(false);
        }

        GameManager.gameManager.SelectRoleNum = SelectIndex;

        // Re-enabled for every occupied slot by ClearSelect on the next selection.
        SetButton(go.transform, false);

        // Face mesh data follows the selected slot index.
        GameManager.gameManager.PlayerDataPool.KneadFaceData.ChangeRoleFaceMesh(SelectIndex);
        //角色特效开始播放
        if (SelectIndex < CharList.Count)
        {
            // Only occupied slots load a model; an index past the list leaves just the highlight.
            GameManager.gameManager.SoundManager.PlaySoundEffect((int)SoundIdConfig.Menu_SelectRole_Change, 1.0f);
            // The effects below are created in the load callback, after the model is ready, and
            // tagged with the SelectRoleEffect group so the next selection removes them.
            SetRoleBackground(SelectIndex, GetCreatePlayerIndex(CharList[SelectIndex].CharMenPai, CharList[SelectIndex].CharSex), CharList[SelectIndex], true, false, () => {
                FB_CreatePlayer tlbCreatePlayer = FB_CreatePlayerProvider.Instance.GetDataById(GetCreatePlayerIndex(CharList[SelectIndex].CharMenPai, CharList[SelectIndex].CharSex));
                if (tlbCreatePlayer == null)
                    return;
                // Each of the four school values 10, 20, 30 and 40 gets its own slot effect, frame
                // effect and glow tint; any other value adds no effect.
                switch (tlbCreatePlayer.MenPai)
                {
                    case 10:
                        trans = go.transform.Find("SelectBg/Glisten/effect_6");
                        if (trans != null)
                        {
                            EffectManager.Instance.CreateEffect("WSUIeffect/WS_UI_xrjm_SelectRole_01_KZ", trans.gameObject, 0, "SelectRoleEffect");
                        }
                        trans = go.transform.Find("SelectBg/Glisten/Sprite/effect_bg");
                        if (trans != null)
                        {
                            EffectManager.Instance.CreateEffect("WSUIeffect/WS_UI_xrjm_SelectRole_01_KZ_kuang", trans.gameObject, 0, "SelectRoleEffect");
                        }
                        trans = go.transform.Find("SelectBg/Glisten/Sprite");
                        if (trans != null)
                        {
                            trans.GetComponent<UISprite>().color = new Color(1, 94.0f / 255, 0);
                        }
                        break;
                    case 20:
                        trans = go.transform.Find("SelectBg/Glisten/effect_6");
                        if (trans != null)
                        {
                            EffectManager.Instance.CreateEffect("WSUIeffect/WS_UI_xrjm_SelectRole_02_HL", trans.gameObject, 0, "SelectRoleEffect");
                        }
                        trans = go.transform.Find("SelectBg/Glisten/Sprite/effect_bg");
                        if (trans != null)
                        {
                            EffectManager.Instance.CreateEffect("WSUIeffect/WS_UI_xrjm_SelectRole_02_HL_kuang", trans.gameObject, 0, "SelectRoleEffect");
                        }
                        trans = go.transform.Find("SelectBg/Glisten/Sprite");
                        if (trans != null)
                        {
                            trans.GetComponent<UISprite>().color = new Color(101.0f / 255, 0, 1);
                        }
                        break;
                    case 30:
                        trans = go.transform.Find("SelectBg/Glisten/effect_6");
                        if (trans != null)
                        {
                            EffectManager.Instance.CreateEffect("WSUIeffect/WS_UI_xrjm_SelectRole_03_CK", trans.gameObject, 0, "SelectRoleEffect");
                        }
                        trans = go.transform.Find("SelectBg/Glisten/Sprite/effect_bg");
                        if (trans != null)
                        {
                            EffectManager.Instance.CreateEffect("WSUIeffect/WS_UI_xrjm_SelectRole_03_CK_kuang", trans.gameObject, 0, "SelectRoleEffect");
                        }
                        trans = go.transform.Find("SelectBg/Glisten/Sprite");
                        if (trans != null)
                        {
                            trans.GetComponent<UISprite>().color = new Color(5.0f / 255, 0, 1);
                        }
                        break;
                    case 40:
                        trans = go.transform.Find("SelectBg/Glisten/effect_6");
                        if (trans != null)
                        {
                            EffectManager.Instance.CreateEffect("WSUIeffect/WS_UI_xrjm_SelectRole_04_JK", trans.gameObject, 0, "SelectRoleEffect");
                        }
                        trans = go.transform.Find("SelectBg/Glisten/Sprite/effect_bg");
                        if (trans != null)
                        {
                            EffectManager.Instance.CreateEffect("WSUIeffect/WS_UI_xrjm_SelectRole_04_JK_kuang", trans.gameObject, 0, "SelectRoleEffect");
                        }
                        trans = go.transform.Find("SelectBg/Glisten/Sprite");
                        if (trans != null)
                        {
                            trans.GetComponent<UISprite>().color = new Color(192.0f / 255, 0.5f, 0);
                        }
                        break;
                }
            });
        }
    }

    /// <summary>
    /// Returns the ID of the first creation table row whose school and sex both match, or -1 when
    /// none does; SetRoleBackground logs an error for -1 and still calls its callback.
    /// </summary>
    private int GetCreatePlayerIndex(int nMenPai, int nSex)
    {
        List<FB_CreatePlayer> lstCreatePlayer = FB_CreatePlayerProvider.Instance.ListData;
        for (int i = 0; i < lstCreatePlayer.Count; i++)
        {
            if (lstCreatePlayer[i].MenPai == nMenPai
                && lstCreatePlayer[i].Sex == nSex)
            {
                return lstCreatePlayer[i].ID;
            }
        }

        return -1;
    }

    /// <summary>
    /// 不选择角色
    /// </summary>
    private void ClearSelect()
    {
        // Resets the highlight and re-enables the button of every slot that holds a character;
        // empty slots keep their create state.
        Transform trans = null;
        for (int i = 0; i < RoleList.Length; i++)
        {
            // Slots at or beyond the character count are empty, so the loop stops there.
            if (i >= CharList.Count)
            {
                break;
            }
            trans = RoleList[i].transform;
            Transform tranDown = trans.Find("SelectBg");
            if (tranDown != null)
            {
                tranDown.gameObject.SetActive(false);
            }

            tranDown = trans.Find("UnSelectBg");
            if (tranDown != null)
            {
                tranDown.gameObject.SetActive(true);
            }

            SetButton(trans, true);
        }
    }

    /// <summary>
    /// 清除位置变化 tween 特效
    /// </summary>
    private void ClearAllTweenPosition()
    {
        // Puts each slot's position tween back at its start value and stops it.
        for (int i = 0; i < RoleList.Length; i++)
        {
            TweenPosition tween = RoleList[i].GetComponent<TweenPosition>();
            if (tween != null)
            {
                tween.value = tween.from;
                tween.enabled = false;
            }
        }
    }

    /// <summary>
    /// 播放完特效将位置变为 to 点
    /// </summary>
    /// <param name="go"></param>
    private void SetTweenPositionEnd(GameObject go)
    {
        // Jumps a slot's position tween to its end value and stops it, for a slot that should
        // appear already moved in.
        TweenPosition tween = go.GetComponent<TweenPosition>();
        if (tween != null)
        {
            tween.value = tween.to;
            tween.enabled = false;
        }
    }

    /// <summary>
    /// 设置按钮可点击
    /// </summary>
    /// <param name="go"></param>
    private void SetButtonClick(GameObject go)
    {
        // Selecting through the click handler means the programmatic default selection goes
        // through the same lock and same-slot checks and the same clearing as a player click.
        OnSelectRoleBtnClick(go);
    }


    /// <summary>
    /// 设置角色
    /// </summary>
    /// <param name="go"></param>
    /// <param name="nUnit"></param>
    private void SetRole(GameObject go, Shark.CharListUnit nUnit)
    {
        // Fills an occupied slot: school sprites, name, level and realm level displays, then binds
        // the select handler.
        Transform trans = null;
        Transform menpai = null;

        UISprite sprite = null;

        UILabel label = null;
        
        trans = go.transform.Find("SelectBg");
        if (trans != null)
        {
            menpai = trans.Find("MenPai");
            if (menpai != null)
            {
                sprite = menpai.GetComponent<UISprite>();
                UIManager.SetSprite(sprite, GetMenPaiSprite(true, nUnit.CharMenPai));
            }
        }


        // Unlike the other lookups this child is required; a slot without MenPaiIcon has no null
        // check here.
        sprite = go.transform.Find("MenPaiIcon").GetComponent<UISprite>();
        UIManager.SetSprite(sprite, GetMenPaiSprite(false, nUnit.CharMenPai));
        sprite.gameObject.SetActive(true);
        //是否飞升
        bool brealm = nUnit.YuanShenLevel > 0;

        // Characters with a YuanShenLevel above 0 show a second level line, so the name moves up
        // to y 24 instead of 12.
        trans = go.transform.Find("NameLabel");
        if (trans != null)
        {
            label = trans.GetComponent<UILabel>();
            UIManager.SetLabel(label, nUnit.CharName);

            // Name, Level and HuaShenLevel positions are a set: with a realm level they sit at y
            // 24, 0 and -24, otherwise at 12 and -14 with the realm line hidden.
            if (brealm)
            {
                trans.localPosition = new Vector3(56.0f, 24.0f, 0.0f);
            }
            else
            {
                trans.localPosition = new Vector3(56.0f, 12.0f, 0.0f);
            }
        }

        trans = go.transform.Find("CreateRole");
        if (trans != null)
        {
            trans.gameObject.SetActive(false);
        }
        trans = go.transform.Find("Level");
        if (trans != null)
        {
            GameObject temp = null;
            // The level display is instantiated only when the Level node has at most one child;
            // otherwise the existing child at index 1 is reused, so repeated calls do not stack
            // displays.
            if (trans.childCount <= 1)
            {
                temp = GameObject.Instantiate(DianFengLevelPrefab, trans);
            }
            else
            {
                temp = trans.GetChild(1).gameObject;
            }
            DianFengLevelLogic dfLogic = this.CheckAndAddComp<DianFengLevelLogic>(temp, true);
            if (dfLogic != null)
            {
                dfLogic.SetLevel(nUnit.CharLvl, true, 18, "[FBFFFFFF]", 30.0f);
            }
            if (brealm)
            {
                trans.localPosition = new Vector3(118.0f, 0.0f, 0.0f);
            }
            else
            {
                trans.localPosition = new Vector3(118.0f, -14.0f, 0.0f);
            }
        }

        // Same reuse rule as Level, but the display is given the character's YuanShenLevel as
        // well.
        trans = go.transform.Find("HuaShenLevel");
        if (trans != null)
        {
            GameObject temp = null;
            if (trans.childCount <= 1)
            {
                temp = GameObject.Instantiate(DianFengLevelPrefab, trans);
            }
            else
            {
                temp = trans.GetChild(1).gameObject;
            }
            DianFengLevelLogic dfLogic = this.CheckAndAddComp<DianFengLevelLogic>(temp, true);
            if (dfLogic != null)
            {
                dfLogic.SetLevel(nUnit.CharLvl, true, 18, "[FBFFFFFF]", 30.0f,null, nUnit.YuanShenLevel);
               
            }
            if (brealm)
            {
                trans.localPosition = new Vector3(118.0f, -24.0f, 0.0f);
            }
            else
            {
                trans.localPosition = new Vector3(118.0f, -14.0f, 0.0f);
                trans.gameObject.SetActive(false);
            }
        }

        // Replacing the click handler matters because a slot may earlier have been bound to
        // OnCreateRoleBtnClick.
        SetButtonEvent(go, OnSelectRoleBtnClick);
    }

    /// <summary>
    /// 设置空位置
    /// </summary>
    /// <param name="go"></param>
    private void SetRoleEmpty(GameObject go)
    {
        // Turns a slot into a create button: hides highlights, icon, name and level nodes, shows
        // the create nodes and binds the create handler.
        Transform trans = null;

        trans = go.transform.Find("SelectBg");
        if (trans != null)
        {
            trans.gameObject.SetActive(false);
        }

        trans = go.transform.Find("UnSelectBg");
        if (trans != null)
        {
            trans.gameObject.SetActive(false);
        }

        trans = go.transform.Find("CreateRole");
        if (trans != null)
        {
            trans.gameObject.SetActive(true);
        }

        trans = go.transform.Find("MenPaiIcon");
        if (trans != null)
        {
            trans.gameObject.SetActive(false);
        }

        trans = go.transform.Find("NameLabel");
        if (trans != null)
        {
            trans.gameObject.SetActive(false);
        }

        trans = go.transform.Find("CreateRoleLabel");
        if (trans != null)
        {
            trans.gameObject.SetActive(true);
        }

        trans = go.transform.Find("Level");
        if (trans != null)
        {
            trans.gameObject.SetActive(false);
        }

        trans = go.transform.Find("HuaShenLevel");
        if (trans != null)
        {
            trans.gameObject.SetActive(false);
        }


        // The create handler receives the inner button and uses its parent as the slot.
        SetButtonEvent(go, OnCreateRoleBtnClick);
    }

    /// <summary>
    /// 获取门派头像
    /// </summary>
    /// <param name="bSelect"></param>
    /// <param name="nMenPai"></param>
    /// <returns></returns>
    private string GetMenPaiSprite(bool bSelect, int nMenPai)
    {
        // Builds the school sprite name; for school 20 this gives Roleicon_02 and, for the
        // selected version, Roleicon_02_1.
        return MenPaiSprite + GetMenPaiIndex(nMenPai) + (bSelect ? "_1" : "");
    }

    /// <summary>
    /// 获取门派ID
    /// </summary>
    /// <param name="nMenPai"></param>
    /// <returns></returns>
    private string GetMenPaiIndex(int nMenPai)
    {
        // Integer division by 10 then a leading zero: 30 gives "03", while 120 would give "012".
        return "0" + (nMenPai / 10);
    }


    /// <summary>
    /// 获取当前的角色位置
    /// </summary>
    /// <returns></returns>
    private int GetIndex(GameObject go)
    {
        // Compares slot objects by equality; an object not in the list returns 0.
        for (int i = 0; i < RoleList.Length; i++)
        {
            if (RoleList[i].Equals(go))
            {
                return i;
            }
        }
        return 0;
    }


    /// <summary>
    /// Enables or disables the slot's inner UIButton if the slot has one.
    /// </summary>
    private void SetButton(Transform trans, bool bActive)
    {
        Transform btn = trans.Find("Button");
        if (btn != null)
        {
            UIButton ubtn = btn.GetComponent<UIButton>();
            if (ubtn != null)
            {
                ubtn.isEnabled = bActive;
            }
        }
    }

    /// <summary>
    /// Binds the handler through the button's event listener; onClick is cleared first and the
    /// listener delegate is assigned, not added, so each slot holds one handler.
    /// </summary>
    private void SetButtonEvent(GameObject go, UIEventListener.VoidDelegate del)
    {
        Transform btn = go.transform.Find("Button");
        if (btn != null)
        {
            UIButton ubtn = btn.GetComponent<UIButton>();
            if (ubtn != null)
            {
                ubtn.onClick.Clear();

                // The handler receives the inner button object, which OnSelectRoleBtnClick and
                // OnCreateRoleBtnClick both map to the slot.
                UIEventListener.Get(ubtn.gameObject).onClick = del;
            }
        }
    }

    /// <summary>
    /// Returns true when go is the same object as any cached blood-awaken model.
    /// </summary>
    private bool IsBloodAwakenGameObject(GameObject go)
    {
        Dictionary<int, GameObject>.Enumerator enumerator = bloodModel.GetEnumerator();
        while (enumerator.MoveNext())
        {
            if (go == enumerator.Current.Value)
            {
                return true;
            }
        }
        enumerator.Dispose();

        return false;
    }



    /// <summary>
    /// 设置角色背景和播放模型
    /// </summary>
    /// <param name="nIndex"></param>
    /// <param name="nCreateRoleId"></param>
    /// <param name="vCharUnit"></param>
    /// <param name="bSelect"></param>
    /// <param name="bBloodAwaken"></param>
    /// <param name="OnloadModelFinish"></param>
    public void SetRoleBackground(int nIndex,
        int nCreateRoleId,
        CharListUnit vCharUnit = null, bool bSelect = true,
		bool bBloodAwaken = false, System.Action OnloadModelFinish = null)
    {
		// The creation table row is kept in vCreatePlayer, which GetShowWeapon, UpdateAnima and
		// ResetGuaDian read after this call.
		vCreatePlayer = FB_CreatePlayerProvider.Instance.GetDataById(nCreateRoleId);
        if (vCreatePlayer == null)
        {
            LogModule.ErrorLog("Table CreatePlayer is not find nIndex:" + nCreateRoleId + " !");
            // The callback still runs when the row is missing so callers waiting on it continue.
            if (OnloadModelFinish != null)
            {
                OnloadModelFinish();
            }
            return;
        }
		
		FB_BloodPossessedModel vBloodPosModel = FB_BloodPossessedModelProvider.Instance.GetDataById(vCreatePlayer.BloodPossessedModelId);
        // A character unit means the selection view; without one this is the creation preview,
        // which also decides which model cache is used.
        IsLogin = false;
        if (vCharUnit != null)
        {
            IsLogin = true;
        }

        // The camera is detached from any bind point and every model under the root is hidden
        // before the new one is shown.
        RotateLogic.SetCameraState(null, false);

        for (int i = 0; i < ShowModelRoot.transform.childCount; i++)
        {
            GameObject go = ShowModelRoot.transform.GetChild(i).gameObject;
            go.SetActive(false);
        }

        RotateLogic.ResetCameraBlurAnimation();


        // Combat power is shown only for existing characters.
        if (vCharUnit != null)
        {
            m_Combat.gameObject.SetActive(true);
            m_Combat.SetSelectRootCombat(vCharUnit.CharCombatPower,false,true);
        }
        else
        {
            m_Combat.gameObject.SetActive(false);
        }

        // Both ids are resolved here, before the model is built, and vCreatePlayer must already be
        // set because GetShowWeapon reads it.
        int modelId = GetShowModel(vCharUnit, nCreateRoleId, bBloodAwaken);
        int weaponId = GetShowWeapon(vCharUnit, nCreateRoleId, bBloodAwaken);


        // A character's custom hair and cloth ids are copied into the avatar data only when set,
        // that is not -1.
        if(vCharUnit != null)
        {
            if (vCharUnit.AvatarHair != -1)
            {
                GameManager.gameManager.PlayerDataPool.AvatarData.EquipHairId = vCharUnit.AvatarHair;
            }

            if (vCharUnit.AvatarCloth != -1)
            {
                GameManager.gameManager.PlayerDataPool.AvatarData.EquipClothId = vCharUnit.AvatarCloth;
            }
        }


        // Cleared so RotateModelMove and UpdateAnima do not act on the previous model before the
        // new one is ready.
        vModel = null;
        ObjAnima = null;
        RotateTrans = null;
        //更新model
        Dictionary<int, GameObject> dic = IsLogin ? selectModel : createModel;
        // Blood-awaken overrides the cache choice; for example slot 2 of an existing character
        // uses selectModel[2], but in blood form bloodModel[2].
        if(bBloodAwaken)
        {
            dic = bloodModel;
        }
        // A cached model is picked up at once, though the callback below reads the cache again
        // after loading.
        if (dic.ContainsKey(nIndex))
        {
            vModel = dic[nIndex];
        }

        if (bSelect)
        {
            Utils.PlaySceneMusic(vCreatePlayer.BGMusic);
        }

        //预加载后面要播的动作特效
        GameManager.gameManager.PreLoadMgr.PreloadEffectForAnim(vCreatePlayer.ShowAniID, 30);
        // Captures the blood-awaken state of the previous call, because IsBloodAwaken is
        // overwritten at the end of this method before the callback may run.
        bool bWasBloodAwaken = IsBloodAwaken;
        // Runs after InitCreateRoleModel has the model; it reads dic[nIndex], so that call must
        // have stored an entry for nIndex by then.
        Action OnloadModelFinishOnExt = () =>
        {

            // A missing entry here would throw rather than skip, since the dictionary indexer is
            // used.
            vModel = dic[nIndex];
            if (vModel != null)
            {
                vModel.SetActive(true);
                // Existing characters use the table's Y rotation; creation rows with an ID above
                // SelectEmpty do too, and other rows face 180 degrees.
                if (vCharUnit != null)
                {
                    vModel.transform.localRotation = Quaternion.Euler(0, vCreatePlayer.CharRotateY, 0);
                }
                else
                {
                    if (vCreatePlayer.ID > (int)CreatePlayerId.SelectEmpty)
                    {
                        vModel.transform.localRotation = Quaternion.Euler(0, vCreatePlayer.CharRotateY, 0);
                    }
                    else
                    {
                        vModel.transform.localRotation = Quaternion.Euler(0, 180, 0);
                    }
                }

                // The inner Model child is reset because drag rotation in RotateModelMove turns
                // it, not the outer object.
                Transform modelTrans = vModel.transform.Find("Model");
                if (modelTrans != null)
                {
                    modelTrans.localRotation = Quaternion.identity;
                }
                ObjAnima = ComponentFactory.Inst.GetComponent<ObjAnimModel>(vModel);
				if (ObjAnima != null) {
                   
					EffectLogic elogic = ComponentFactory.Inst.GetComponent<EffectLogic>(ObjAnima.gameObject);

					// Any blood-awaken start and end effects are stopped first; an existing
					// character's activity avatar effect is then restarted.
					if (elogic != null && vBloodPosModel != null)
					{
						elogic.StopEffect(vBloodPosModel.EffectID);
						elogic.StopEffect(vBloodPosModel.EndEffectID);

                        if (vCharUnit != null)
                        {
                            FB_ActivityShowBase activityData = 
                                FB_ActivityShowBaseProvider.Instance.GetDataById(vCharUnit.ActivityAvatarId);
                            if (activityData != null)
                            {
                                // Picks the effect entry by school and sex: school 20 with sex 2
                                // gives (2 - 1) * 2 + 2 - 1 = 3.
                                int _index = (vCharUnit.CharMenPai / 10 - 1) * 2 + vCharUnit.CharSex - 1;
                                elogic.StopEffect(activityData.GetEffectIDList(_index));
                                elogic.PlayEffect(activityData.GetEffectIDList(_index));
                            }
                        }
					}

					// Blood form plays its own animation and effect; otherwise an animation is
					// chosen below and, when leaving blood form, its end effect plays.
					if (bBloodAwaken)
					{   //播放鲜血特效

						if (vBloodPosModel != null)
						{
							ObjAnima.AnimLogic.Play(vBloodPosModel.AnimID);
							
							if (elogic != null)
							{
                                elogic.PlayEffect(vBloodPosModel.EffectID);
							}
						}
					}
					else
					{
						int nAnimId = -1;

						if (IsLogin)
						{

							// bWasBloodAwaken holds the previous call's value. Leaving
							// the blood view plays the login idle animation, and otherwise a
							// random leisure animation plays.
							nAnimId = bWasBloodAwaken? vCreatePlayer.LoginIdleAnimID : GetRandomLeisureId();
						}
						else
						{
							nAnimId = vCreatePlayer.ShowAniID;
						}


						// Creation view plays the table's show animation.
						ObjAnima.AnimLogic.Play(nAnimId);
						if (bWasBloodAwaken)
						{
							if (vBloodPosModel != null && elogic != null)
							{
								elogic.PlayEffect(vBloodPosModel.EndEffectID);
							}
						}

					}

                }
                // Only the creation view plays the camera blur animation, with a separate clip for
                // blood form, and marks bPlayingAnim.
                if (vCharUnit == null)
                {
					if (bBloodAwaken)
					{
						RotateLogic.PlayCameraBlurAnimation(vCreatePlayer.BloodCameraBlurAnim);
						bPlayingAnim = true;
					}
					else
					{
                        RotateLogic.PlayCameraBlurAnimation(vCreatePlayer.CameraBlurAnima);
						bPlayingAnim = true;
					}
                }

                // Camera placement has three cases: entering blood form, leaving it, and the
                // normal view.
                RotateLogic.SetBloomColor(vCreatePlayer.CreateBloomColor);
				if (bBloodAwaken)
				{
					// "Nil" in the table means no bind point; the camera follows a bone only in
					// the creation view and when the bone path is set.
					if (vCharUnit == null && !vCreatePlayer.CamXueMaiBindPoint.Equals("Nil") && modelTrans != null)
					{
						Transform bindPointTrans = modelTrans.Find(vCreatePlayer.CamXueMaiBindPoint);
						RotateLogic.SetCameraState(bindPointTrans, true);
                        RotateLogic.IsCreateScene = true;
					}
					else
					{
						RotateLogic.SetCameraState(null, false);
					}
				}
				else if(bWasBloodAwaken)
				{
					if (vCharUnit == null && !vCreatePlayer.CamBindPoint.Equals("Nil") && modelTrans != null)
					{
						Transform bindPointTrans = modelTrans.Find(vCreatePlayer.CamBindPoint);
						RotateLogic.SetCameraState(bindPointTrans, true);
                        RotateLogic.IsCreateScene = true;
					}
					else
					{
                        RotateLogic.IsCreateScene = false;
						RotateLogic.SetCameraState(null, false);
					}
				}
				else
				{
					// The normal view chooses creation columns when the camera can rotate, that is
					// in creation, and the far selection columns otherwise.
					RotateLogic.StopAutoMove();
					Vector3 offset = new Vector3(IsRotateCamera ? vCreatePlayer.CreateCameraOffsetX : vCreatePlayer.SelectFarCameraOffsetX
						, IsRotateCamera ? vCreatePlayer.CreateCameraOffsetY : vCreatePlayer.SelectFarCameraOffsetY
						, IsRotateCamera ? vCreatePlayer.CreateCameraOffsetZ : vCreatePlayer.SelectFarCameraOffsetZ);

					Quaternion rotate = Quaternion.Euler(IsRotateCamera ? vCreatePlayer.CreateCameraRotateX : vCreatePlayer.SelectFarCameraRotateX
						, IsRotateCamera ? vCreatePlayer.CreateCameraRotateY : vCreatePlayer.SelectFarCameraRotateY
						, IsRotateCamera ? vCreatePlayer.CreateCameraRotateZ : vCreatePlayer.SelectFarCameraRotateZ);

					RotateLogic.SetCameraPostion(offset, rotate);
					RotateLogic.SetCameraRotation(vCreatePlayer.CreateCameraRotateX, vCreatePlayer.CreateCameraRotateY);


					// Attaching the camera to a bind point hides the moving shadow; without one
					// the shadow position is reset.
					if (vCharUnit == null && !vCreatePlayer.CamBindPoint.Equals("Nil") && modelTrans != null)
					{
                        ProjectorManager.Instance.HideShadowByMove();
						Transform bindPointTrans = modelTrans.Find(vCreatePlayer.CamBindPoint);
						RotateLogic.SetCameraState(bindPointTrans, true);
                        RotateLogic.IsCreateScene = true;
					}
					else
					{
                        RotateLogic.IsCreateScene = false;
						RotateLogic.SetCameraState(null, false);
                        ProjectorManager.Instance.ResetShadowPos();
					}



					// The pinch range runs from the far pose above to the close selection pose
					// from the table.
					Vector3 pinchpos = new Vector3(vCreatePlayer.SelectCloseCameraOffsetX, vCreatePlayer.SelectCloseCameraOffsetY, vCreatePlayer.SelectCloseCameraOffsetZ);
					Quaternion pinchquat = Quaternion.Euler(vCreatePlayer.SelectCloseCameraRotateX, vCreatePlayer.SelectCloseCameraRotateY, vCreatePlayer.SelectCloseCameraRotateZ);
					RotateLogic.SetPinchPos(offset, pinchpos, rotate, pinchquat);
				}
				// Set again inside the callback, so the value stays right even if the load
				// finishes after this method has returned.
				IsBloodAwaken = bBloodAwaken;
            }

            if (OnloadModelFinish != null)
            {
                OnloadModelFinish();
            }
        };
        
            // The loader builds or reuses the model for nIndex in the chosen cache and then runs
            // the callback above.
            Singleton<ObjManager>.Instance.InitCreateRoleModel(ShowModelRoot, dic, nIndex, vCreatePlayer, modelId, weaponId, bSelect, vCharUnit, bBloodAwaken, this, OnloadModelFinishOnExt);
		
		// Updated immediately so checks before the callback runs already see the new state; the
		// callback captured the old value in bWasBloodAwaken.
		IsBloodAwaken = bBloodAwaken;
    }

    /// <summary>
    /// 恢复镜头掐点
    /// </summary>
    private void ResetGuaDian()
    {
        // Handler for the camera reset event: stops automatic camera movement, detaches from bind
        // points and clears bPlayingAnim.
        RotateLogic.StopAutoMove();
        RotateLogic.IsCreateScene = false;
        RotateLogic.IsRotateCamera = false;
        RotateLogic.SetCameraState(null, false);
        bPlayingAnim = false;
        // The pinch runs from the camera's current pose to the creation near pose, or to the
        // blood-awaken near pose while in blood form; it relies on vCreatePlayer set by an earlier
        // SetRoleBackground.
        Vector3 from = Camera.main.transform.localPosition;
        Quaternion fromqu = Camera.main.transform.localRotation;
        Vector3 to = Vector3.one;
        Quaternion toqu = Quaternion.identity;
        if (!IsBloodAwaken)
        {
            to = new Vector3(vCreatePlayer.CreateCameraOffsetX, vCreatePlayer.CreateCameraOffsetY, vCreatePlayer.CreateCameraOffsetZ);
            toqu = Quaternion.Euler(vCreatePlayer.CreateCameraRotateX, vCreatePlayer.CreateCameraRotateY, vCreatePlayer.CreateCameraRotateZ);

        }
        else
        {
            to = new Vector3(vCreatePlayer.XueMaiCameraNearPosX, vCreatePlayer.XueMaiCameraNearPosY, vCreatePlayer.XueMaiCameraNearPosZ);
            toqu = Quaternion.Euler(vCreatePlayer.XueMaiCameraNearRotoX, vCreatePlayer.XueMaiCameraNearRotoY, vCreatePlayer.XueMaiCameraNearRotoZ);

        }
        RotateLogic.SetPinchPos(from, to, fromqu, toqu);
    }


    /// <summary>
    /// 获取界面的播放模型
    /// </summary>
    private int GetShowModel(Shark.CharListUnit vCharUnit,int nIndex, bool bBloodAwaken)
    {
        // Model priority: blood-awaken model, creation table model when there is no character,
        // custom cloth skin, then the school's model for the row's sex, then a computed fallback;
        // -1 when the row is missing.
        FB_CreatePlayer xCreatePlayer = FB_CreatePlayerProvider.Instance.GetDataById(nIndex);
        if (xCreatePlayer == null)
        {
            LogModule.ErrorLog("Table CreatePlayer is not find index:" + nIndex + " !");
            return -1;
        }

        // If the blood model row is missing, the lookup continues down the normal chain.
        if (bBloodAwaken)
        {
            FB_BloodPossessedModel vBloodPosModel = FB_BloodPossessedModelProvider.Instance.GetDataById(xCreatePlayer.BloodPossessedModelId);
            if (vBloodPosModel != null)
            {
                return vBloodPosModel.CharModelID;
            }
        }

        if (vCharUnit == null)
        {
            return xCreatePlayer.CharModelID;
        }

        //装备需要读自定义形象id
        if (vCharUnit.AvatarCloth != -1)
        {
            // A custom cloth whose skin row is missing falls through to the school model.
            FB_PlayerSkinBase vPlayerSkinBase = FB_PlayerSkinBaseProvider.Instance.GetDataById(vCharUnit.AvatarCloth);
            if (vPlayerSkinBase != null)
            {
                return vPlayerSkinBase.ModelID;
            }
        }



        // Fallback used when the school row is missing: school 30 gives 3011.
        int nModelID = vCharUnit.CharMenPai * 100 + 11;//Stand
		FB_OccupationBase vOccupationBase = FB_OccupationBaseProvider.Instance.GetDataById(vCharUnit.CharMenPai);

		if (vOccupationBase == null)
		{
			return nModelID;
		}
		//man = 1, femal = 2, other = 0
		if (xCreatePlayer.Sex == (int)ESex.Man)
		{
			// The sex comes from the creation table row, not from the character; female rows use
			// FemaleModel and any other value uses DefaultModel.
			nModelID = vOccupationBase.DefaultModel;
		}
		else if(xCreatePlayer.Sex == (int)ESex.Woman)
		{
			nModelID = vOccupationBase.FemaleModel;
		}
		else
		{
			nModelID = vOccupationBase.DefaultModel;
		}

		return nModelID;
    }

    /// <summary>
    /// 获取武器
    /// </summary>
    /// <param name="vCharUnit"></param>
    /// <returns></returns>
    private int GetShowWeapon(Shark.CharListUnit vCharUnit, int nIndex,bool bBloodAwaken)
    {
        // Weapon priority: none in blood form, the creation table weapon when there is no
        // character, custom weapon skin, the equipped right-hand weapon, then the school default;
        // -1 when nothing matches.
        FB_CreatePlayer xCreatePlayer = FB_CreatePlayerProvider.Instance.GetDataById(nIndex);
        if (vCreatePlayer == null)
        {
            LogModule.ErrorLog("Table CreatePlayer is not find nIndex:" + nIndex + " !");
            return -1;
        }
        if(bBloodAwaken)
        {
            //no weapon
            return -1;
        }
        // The creation weapon is read from the vCreatePlayer field that SetRoleBackground assigned
        // just before this call.
        if (vCharUnit == null)
        {
            return vCreatePlayer.WeapenModelID;
        }
        //装备需要读自定义形象id
        if (vCharUnit.AvatarWeapon != -1)
        {
            // A custom weapon whose skin row is missing falls through to the equipment lookup.
            FB_PlayerSkinBase vPlayerSkinBase = FB_PlayerSkinBaseProvider.Instance.GetDataById(vCharUnit.AvatarWeapon);
            if (vPlayerSkinBase != null)
            {
                return vPlayerSkinBase.ModelID;
            }
        }

        // A negative id means no right-hand weapon was found among the equipment.
        int nWeaponId = GetEquipModel(vCharUnit.Equip, (int)ComponentType.RightWeapon);
        if (nWeaponId < 0)
        {
            //默认装备
            FB_OccupationBase vOccupationBase = FB_OccupationBaseProvider.Instance.GetDataById(vCharUnit.CharMenPai);
            if (vOccupationBase == null)
            {
                return -1;
            }
            nWeaponId = vOccupationBase.DefaultWeapon;
        }
        return nWeaponId;
    }

    /// <summary>
    /// 获取装备ModelId
    /// </summary>
    /// <param name="vEquipList"></param>
    /// <param name="nComponentId"></param>
    /// <returns></returns>
    private int GetEquipModel(List<SMDEquipItem> vEquipList, int nComponentId)
    {
        // Returns the model id of the first equipment item whose table row has the requested
        // component; -1 for a null list or when none matches, and items without a table row are
        // skipped.
        int nModelId = -1;
        if (vEquipList == null)
        {
            return nModelId;
        }
        for (int i = 0; i < vEquipList.Count; i++)
        {
            FB_EquipAttr vEquipAttr = FB_EquipAttrProvider.Instance.GetDataById(vEquipList[i].ItemId);
            if (vEquipAttr != null)
            {
                if (vEquipAttr.Component == nComponentId)
                {
                    nModelId = vEquipAttr.ModelId;
                    break;
                }
            }
        }

        return nModelId;
    }

    /// <summary>
    /// Rotates the displayed model while the camera controller reports a drag; the inner Model
    /// transform is found lazily after each model change.
    /// </summary>
    public void RotateModelMove(Vector3 delta)
    {
        // On first use for a model the EffectPoint child is moved under Model so attached effects
        // turn with the body.
        if (RotateTrans == null)
        {
            if (ObjAnima==null)
            {
                return; 
            }
            RotateTrans = ObjAnima.transform.Find("Model");
            Transform tranEffectPoint = ObjAnima.transform.Find("EffectPoint");
            if (tranEffectPoint != null && tranEffectPoint.parent != RotateTrans)
            {
                tranEffectPoint.parent = RotateTrans;
            }
            if (RotateTrans == null)
            {
                return;
            }
        }
        if (RotateTrans == null)
            return;
        // Movement while not dragging is ignored, so camera gestures do not spin the model.
        if (!RotateLogic.IsDrag)
        {
            return;
        }

        // The angle scales with drag, Speed and frame time: delta.x 10, Speed 25 and 0.02 s give
        // 5, turning the model by -5 degrees about its own Y axis.
        float angle = delta.x * Speed * Time.deltaTime;
        RotateTrans.Rotate(new Vector3(0, -angle, 0), Space.Self);
    }

    /// <summary>
    /// 开始播放随机闲秀动作
    /// </summary>
    private void UpdateAnima()
    {
        // Plays a random idle animation every XiuXianTime seconds while a model and table row
        // exist and the camera cannot rotate, which is the selection view.
        if (ObjAnima == null || ObjAnima.AnimLogic == null || ObjAnima.AnimLogic.Animation == null)
        {
            return;
        }
        if (vCreatePlayer == null)
        {
            return;
        }
        if (IsRotateCamera)
        {
            return;
        }
        // StartXiuXianTime starts at -1, so the first eligible frame schedules the first idle 20
        // seconds ahead instead of playing at once.
        if (StartXiuXianTime < 0)
        {
            StartXiuXianTime = Time.time + XiuXianTime;
        }

        if (StartXiuXianTime < Time.time)
        {
            int nAnimaID = GetRandomLeisureId();
            ObjAnima.AnimLogic.Play(nAnimaID);
            StartXiuXianTime = Time.time + XiuXianTime;
        }
    }
    /// <summary>
    /// 随机选取待机or秀
    /// </summary>
    /// <returns></returns>
    private int GetRandomLeisureId()
    {
        // Random.Range with integer bounds excludes the upper bound, so 0 and 1 are equally likely
        // and 32 or 4 is returned.
        return UnityEngine.Random.Range(0, 2) == 0 ? 32 : 4;
    }

    /// <summary>
    /// Lifts the button lock once LockedDuration seconds have passed since LockBtn stored the lock
    /// time.
    /// </summary>
    private void UpdateLock()
    {
        if (!ButtonLocked)
        {
            return;
        }

        // With the 10 second duration, a lock set at time 100 clears on the first frame after time
        // 110.
        if (Time.time - LockedTime > LockedDuration)
        {
            ButtonLocked = false;
        }
    }

    /// <summary>
    /// Lets the model loader hand over the animation component and the login flag once a model is
    /// ready, and updates the camera position for it.
    /// </summary>
    public void SetSelectRole(ObjAnimModel objAnima, bool bIsLogin)
    {
        ObjAnima = objAnima;
        IsLogin = bIsLogin;
        RotateLogic.UpdatePos();
    }

    /// <summary>
    /// Runs through the lock event that LockButton fires, so the lock timeout starts from the
    /// moment of locking.
    /// </summary>
    public void LockBtn()
    {
        LockedTime = Time.time;
    }

    /// <summary>
    /// Static so other screens can lock selection; the event reaches this object only while its
    /// handler is registered from OnEnable.
    /// </summary>
    public static void LockButton()
    {
        ButtonLocked = true;
        CEventManager.Instance.FireEvent(EEventType.Event_LockSelectButton);
    }

    /// <summary>
    /// Time.time at which the lock was set, read by UpdateLock.
    /// </summary>
    private float LockedTime = 0;//设置按钮点击时间

    private float LockedDuration = 10.0f;//按钮点击设置的锁定时间10s

    private float XiuXianTime = 20.0f;//随机秀秀间隔时间
    /// <summary>
    /// -1 means no idle animation is scheduled yet.
    /// </summary>
    private float StartXiuXianTime = -1;
    private UILabel m_CDTimeLab = null;
    private GameObject m_SelectScene = null;

    /// <summary>
    /// Countdown length and current value, in timer ticks; Start overwrites both from the client
    /// config when the row exists.
    /// </summary>
    private int m_DefaultTime = 60;
    private int m_CurTime = 60;

    /// <summary>
    /// Id of the countdown timer; -1 after OnDisable removes it.
    /// </summary>
    private int m_TimerId = -1;
    /// <summary>
    /// While the selection panel is visible and nothing was clicked, each tick shows and decrements
    /// the count; at 0 it enters the game, and any click or hidden panel resets it to the default
    /// with an empty label.
    /// </summary>
    private void CountDown(object o)
    {
        // A negative m_CurTime keeps the countdown idle; with the default of 60, ticks show 60
        // down to 1 and the next tick shows 0 and enters.
        if(m_CurTime>-1 && SelectRoleUI.activeSelf && !m_BtnKeyDown)
        {
            if (m_CurTime > 0)
            {
                m_CDTimeLab.text = StrDictionary.GetClientDictionaryString(30632, m_CurTime);
                m_CurTime--;

            }
            else
            {
                // m_BtnKeyDown is set after entering so the next tick takes the reset branch
                // instead of entering again.
                m_CDTimeLab.text = StrDictionary.GetClientDictionaryString(30632, 0);
                OnEnterGameBtnClick();
                m_BtnKeyDown = true;
            }
        }
        else
        {
            // The reset only clears the label when the count had moved, so idle ticks leave the
            // label alone.
            if (m_BtnKeyDown) m_BtnKeyDown = false;
            if(m_CurTime != m_DefaultTime)
            {
                m_CurTime = m_DefaultTime;
                m_CDTimeLab.text="";
            }
        }

    }
}
