using UnityEngine;

public static class FittingTool
{
    /// <summary>The colour of a 0xRRGGBB number, opaque.</summary>
    public static Color ConvetIntToColor(int rgb)
    {
        return new Color(((rgb >> 16) & 0xFF) / 255f, ((rgb >> 8) & 0xFF) / 255f, (rgb & 0xFF) / 255f);
    }
}

/// <summary>The projected shadows of the shown characters.</summary>
public class ProjectorManager : Singleton<ProjectorManager>
{
    /// <summary>Whether the shadows are hidden while the camera moves close.</summary>
    public bool ShadowHidden { get; private set; }

    public void HideShadowByMove() { ShadowHidden = true; }
    public void ResetShadowPos() { ShadowHidden = false; }
}

namespace Shark
{
    public class RandomHelper : Singleton<RandomHelper>
    {
        readonly System.Random m_Random = new System.Random();

        /// <summary>An int from min to max, both included.</summary>
        public int Range(int min, int max) { return m_Random.Next(min, max + 1); }
    }
}
