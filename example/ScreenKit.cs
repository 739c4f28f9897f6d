using System;
using System.Linq;
using System.Text;
using GameServerStandIn;
using UnityEngine;

/// <summary>
/// The engine's part for the screens: builds the object trees their prefabs hold, attaches a
/// screen's logic component as the prefab's loader would, clicks, runs frames, and prints what a
/// screen shows. The example and the tests share it.
/// </summary>
public static class ScreenKit
{
    public static GameObject Node(string name, GameObject parent)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform);
        return go;
    }

    public static T Widget<T>(string name, GameObject parent) where T : Component, new()
    {
        return Node(name, parent).AddComponent<T>();
    }

    public static AttributeList Attr(GameObject go)
    {
        return go.GetComponent<AttributeList>() ?? go.AddComponent<AttributeList>();
    }

    /// <summary>An item cell as UIItemCtrl reads it: icon sprite 0 and count label 0.</summary>
    public static GameObject ItemCell(string name, GameObject parent, string countName)
    {
        GameObject cell = Node(name, parent);
        AttributeList attr = Attr(cell);
        attr.m_lstSprite.Add(Widget<UISprite>("Icon", cell));
        attr.m_lstLabel.Add(Widget<UILabel>(countName, cell));
        return cell;
    }

    /// <summary>Attaches a screen's logic component, as the prefab's loader does; its Awake runs.</summary>
    public static T Attach<T>(GameObject go) where T : ComponentBase, new()
    {
        return ComponentFactory.Inst.AddComponent<T>(go, true);
    }

    /// <summary>A click on the object, as the UI camera sends it.</summary>
    public static void Click(GameObject go) { go.SendMessage("OnClick"); }
    public static void Click(Component c) { Click(c.gameObject); }

    public static void Frames(int count, float deltaTime = 1f / 30f)
    {
        for (int i = 0; i < count; i++) MonoBehaviour.RunFrame(deltaTime);
    }

    /// <summary>The active objects under root with their label texts and sprite names, one per line.</summary>
    public static string Describe(GameObject root)
    {
        var sb = new StringBuilder();
        Describe(root, "", sb);
        return sb.ToString();
    }

    static void Describe(GameObject go, string indent, StringBuilder sb)
    {
        if (!go.activeSelf) return;
        sb.Append(indent).Append(go.name);
        UILabel label = go.GetComponent<UILabel>();
        if (label != null) sb.Append(" \"").Append(label.text).Append('"');
        UISprite sprite = go.GetComponent<UISprite>();
        if (sprite != null && sprite.spriteName != "") sb.Append(" [").Append(sprite.spriteName).Append(']');
        sb.AppendLine();
        for (int i = 0; i < go.transform.childCount; i++) Describe(go.transform.GetChild(i).gameObject, indent + "  ", sb);
    }

    /// <summary>Prints and forgets what the server stand-in received, the open UIs and the tips shown.</summary>
    public static void PrintOutside()
    {
        foreach (object msg in GameServer.Received)
            Console.WriteLine("  to server: " + msg.GetType().Name + " { " + string.Join(", ", msg.GetType().GetProperties().Select(p => p.Name + " = " + p.GetValue(msg))) + " }");
        GameServer.Received.Clear();
        Console.WriteLine("  open UIs: " + string.Join(", ", UIManager.OpenUIs));
        foreach (string tip in MessageTipManager.ShownTips) Console.WriteLine("  tip: " + tip);
        MessageTipManager.ShownTips.Clear();
    }
}
