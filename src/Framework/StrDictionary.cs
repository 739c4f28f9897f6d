/*
 * Looks up client dictionary strings by id and fills their numbered placeholders; tips reuse that
 * lookup and are appended to a list, and a stack pools StringBuilders for reuse.
 */
using System.Collections.Generic;
using System.Text;

/// <summary>The client's dictionary strings (table Client/StrDictionary), with {0}-style arguments filled in.</summary>
public static class StrDictionary
{
    public static string GetClientDictionaryString(int id, params object[] args)
    {
        Shark.FB_StrDictionary row = FB_StrDictionaryProvider.Instance.GetDataById(id);
        // A missing row or a null Content gives an empty string, so callers never get null.
        string text = row != null ? row.Content ?? "" : "";
        // Each {i} is replaced with argument i, and a null argument becomes empty: "{0} got {1}"
        // with ("A", 5) gives "A got 5".
        for (int i = 0; i < args.Length; i++)
            text = text.Replace("{" + i + "}", args[i] != null ? args[i].ToString() : "");
        return text;
    }

    public static string GetClientDictionaryString_WithNameSex(int id, params object[] args)
    {
        // Adds nothing to the plain lookup.
        return GetClientDictionaryString(id, args);
    }
}

/// <summary>Shows tips: a tip is its dictionary text, with its arguments.</summary>
public static class MessageTipManager
{
    /// <summary>The tips shown, oldest first.</summary>
    public static readonly List<string> ShownTips = new List<string>();

    public static void ShowTips(int tipId, params object[] args)
    {
        ShownTips.Add(StrDictionary.GetClientDictionaryString(tipId, args));
    }
}

public static class LogModule
{
    public static void DebugLog(string msg) { UnityEngine.Debug.Log(msg); }
    public static void ErrorLog(string msg) { UnityEngine.Debug.LogError(msg); }
}

/// <summary>A pool of StringBuilders.</summary>
public static class MyStrBuilder
{
    static readonly Stack<StringBuilder> s_Pool = new Stack<StringBuilder>();

    public static StringBuilder Get() { return s_Pool.Count > 0 ? s_Pool.Pop() : new StringBuilder(); }

    public static void Recycle(StringBuilder sb)
    {
        // Clearing the length before pooling means Get hands back an empty builder.
        sb.Length = 0;
        s_Pool.Push(sb);
    }
}
