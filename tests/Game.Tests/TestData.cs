using System;
using System.IO;
using GameServerStandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The engine's data path for a test: the shipped data, or a fresh copy a test may change.</summary>
static class TestData
{
    static string s_Folder;

    /// <summary>A fresh copy of the shipped data; the last test's copy is removed.</summary>
    public static string NewDataFolder()
    {
        if (s_Folder != null && Directory.Exists(s_Folder)) Directory.Delete(s_Folder, true);
        string folder = Path.Combine(Path.GetTempPath(), "gamedata-" + Guid.NewGuid().ToString("N"));
        foreach (string file in Directory.GetFiles(ShippedData, "*.txt", SearchOption.AllDirectories))
        {
            string target = Path.Combine(folder, Path.GetRelativePath(ShippedData, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
        Application.streamingAssetsPath = s_Folder = folder;
        return folder;
    }

    /// <summary>The repository's data folder.</summary>
    static string ShippedData
    {
        get
        {
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Game.sln"))) root = Path.GetDirectoryName(root);
            return Path.Combine(root, "data");
        }
    }

    static GameObject s_Game;

    /// <summary>Starts the game anew on the shipped (empty) tables, as the example does, and forgets
    /// what the last test left with the UI manager, the server stand-in, tips and sounds.</summary>
    public static void NewGame()
    {
        if (s_Game != null) UnityEngine.Object.Destroy(s_Game);
        Application.streamingAssetsPath = ShippedData;
        Program.StartGame();
        s_Game = GameManager.gameManager.gameObject;
        UIManager.OpenUIs.Clear();
        UIManager.ClearAllCacheUI();
        GameServer.Received.Clear();
        MessageTipManager.ShownTips.Clear();
        AudioSource.Played.Clear();
    }
}
