using UnityEngine;

/// <summary>
/// The start of the game: one object that lives for the whole run. Awake makes it reachable,
/// Start loads the tables over frames, Update runs the game's timers.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager gameManager { get; private set; }
    public static GameManager Instance { get { return gameManager; } }

    void Awake()
    {
        gameManager = this;
    }

    void Start()
    {
        StartCoroutine(FBBinaryLoader.LoadFBDataFromFile());
    }
}
