using System.Collections.Generic;
using UnityEngine;

/// <summary>Loads assets from the asset bundles: tasks queue up and complete on the next frame.
/// The assets are the engine's; here each is a blank placeholder named by its path.</summary>
public class ABManager
{
    readonly Queue<TexutrueLoadTask> m_Tasks = new Queue<TexutrueLoadTask>();

    public void AddLoadTask(TexutrueLoadTask task) { m_Tasks.Enqueue(task); }

    public void Update()
    {
        while (m_Tasks.Count > 0) m_Tasks.Dequeue().Finish();
    }
}

/// <summary>Loads the texture at a path into a UI texture.</summary>
public class TexutrueLoadTask
{
    readonly string m_Path;
    readonly UITexture m_Target;

    public TexutrueLoadTask(string path, UITexture target)
    {
        m_Path = path;
        m_Target = target;
    }

    public void Finish()
    {
        if (m_Target) m_Target.mainTexture = Resources.Load<Texture>(m_Path);
    }
}

/// <summary>The graphics settings.</summary>
public class GameSettingManager
{
    /// <summary>The quality level in use (higher is finer).</summary>
    public int QualityLevel { get; private set; }

    public void UpdateQuality(int level) { QualityLevel = level; }
}

/// <summary>Loads ahead the effects that animations will play.</summary>
public class PreLoadMgr
{
    /// <summary>The animations whose effects are loaded ahead, with how many of each to keep ready.</summary>
    public readonly Dictionary<int, int> PreloadedAnims = new Dictionary<int, int>();

    public void PreloadEffectForAnim(int animId, int count) { PreloadedAnims[animId] = count; }
}
