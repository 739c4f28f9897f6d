using UnityEngine;

/// <summary>
/// The start of the game: one object that lives for the whole run. Awake makes it reachable and
/// creates the managers reached through it, Start loads the tables over frames, Update runs the
/// game's timers.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager gameManager { get; private set; }
    public static GameManager Instance { get { return gameManager; } }

    public PlayerDataPool PlayerDataPool { get; private set; }
    public MissionManager MissionManager { get; private set; }
    public SoundManager SoundManager { get; private set; }
    public ServerConfig ServerCfg { get; private set; }
    public ABManager ABManager { get; private set; }
    public GameSettingManager GameSettingManager { get; private set; }
    public PreLoadMgr PreLoadMgr { get; private set; }

    /// <summary>The character slot chosen on the select-role screen.</summary>
    public int SelectRoleNum { get; set; }
    /// <summary>Whether the first resource package still has to be downloaded; the resource updater sets it.</summary>
    public bool IsDownLoadFirstZip { get; set; }
    /// <summary>The resource batch's sub-version; the resource updater sets it.</summary>
    public string BatchSubVersion { get; set; } = "";
    /// <summary>The text of the resource-download box last opened.</summary>
    public string ResLoadMsgBoxText { get; private set; }

    void Awake()
    {
        gameManager = this;
        PlayerDataPool = new PlayerDataPool();
        MissionManager = new MissionManager();
        SoundManager = new SoundManager();
        ServerCfg = new ServerConfig();
        ABManager = new ABManager();
        GameSettingManager = new GameSettingManager();
        PreLoadMgr = new PreLoadMgr();
    }

    void Start()
    {
        StartCoroutine(FBBinaryLoader.LoadFBDataFromFile());
    }

    void Update()
    {
        TimerManager.Inst.Update();
        ABManager.Update();
    }

    /// <summary>Opens the box that offers the resource download, with its text; bCanClose lets it be closed unanswered.</summary>
    public void OpenResLoadMsgBox(string content, bool bCanClose)
    {
        ResLoadMsgBoxText = content;
        UIManager.ShowUI(UIInfo.ResLoadMsgBox);
    }
}
