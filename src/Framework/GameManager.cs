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

    void Awake()
    {
        gameManager = this;
        PlayerDataPool = new PlayerDataPool();
        MissionManager = new MissionManager();
        SoundManager = new SoundManager();
        ServerCfg = new ServerConfig();
    }

    void Start()
    {
        StartCoroutine(FBBinaryLoader.LoadFBDataFromFile());
    }

    void Update()
    {
        TimerManager.Inst.Update();
    }
}
