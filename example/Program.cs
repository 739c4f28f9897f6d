using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays the engine's part: sets the data folder, creates the GameManager object and runs frames
/// until the tables are loaded, then reports what was loaded and plays each screen.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        Application.streamingAssetsPath = args.Length > 0 ? args[0] : "data";
        int frames = StartGame();
        Console.WriteLine("Tables loaded from " + Path.GetFullPath(Application.streamingAssetsPath) + " in " + frames + " frames.");
        foreach (var table in TableCounts().Where(t => t.Value > 0))
            Console.WriteLine("  " + table.Key + ": " + table.Value + " rows");
        // The screens, each on rows it writes and values it sets as the server would.
        WelfareDemo.Run();
        FestivalDemo.Run();
        LuckyRollDemo.Run();
        ExpPotionDemo.Run();
        SelectRoleDemo.Run();
        return 0;
    }

    /// <summary>Creates the GameManager object and runs frames until OnLoadFBTableFinish.</summary>
    public static int StartGame()
    {
        bool finished = false;
        Action onFinish = () => finished = true;
        FBBinaryLoader.OnLoadFBTableFinish += onFinish;
        new GameObject("GameManager").AddComponent<GameManager>();
        int frames = 0;
        while (!finished)
        {
            MonoBehaviour.RunFrame();
            frames++;
        }
        FBBinaryLoader.OnLoadFBTableFinish -= onFinish;
        return frames;
    }

    /// <summary>Each provider's table name and row count.</summary>
    public static System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, int>> TableCounts()
    {
        foreach (Type t in typeof(GameManager).Assembly.GetTypes().Where(t => t.Name.EndsWith("Provider") && t.BaseType != null && t.BaseType.IsGenericType).OrderBy(t => t.Name))
        {
            object provider = t.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).GetValue(null);
            var list = (System.Collections.ICollection)t.GetProperty("ListData").GetValue(provider);
            yield return new System.Collections.Generic.KeyValuePair<string, int>(t.Name.Substring(3, t.Name.Length - 11), list.Count);
        }
    }
}
