using System;
using System.IO;
using UnityEngine;

/// <summary>Where the table files lie, and the event raised once every table is loaded.</summary>
public sealed partial class FBBinaryLoader
{
    public static Action OnLoadFBTableFinish;

    /// <summary>The table file's path under the packaged data folder.</summary>
    public static string GetFlatBufferPath(string relativePath)
    {
        return Path.Combine(Application.streamingAssetsPath, relativePath);
    }

    /// <summary>The table file's bytes.</summary>
    public static byte[] ReadFlatBufferDTBytes(string relativePath)
    {
        return File.ReadAllBytes(GetFlatBufferPath(relativePath));
    }
}
