// Replacement for the NGUI widget library: small working widgets with only the members the game
// calls. A click is the engine's "OnClick" message to the widget's object (GameObject.SendMessage).
using System.Collections.Generic;
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text { get; set; } = "";
}

public class UISprite : MonoBehaviour
{
    public string spriteName { get; set; } = "";
    public Color color { get; set; } = Color.white;
}

public class UITexture : MonoBehaviour
{
    public Object mainTexture { get; set; }
}

public class EventDelegate
{
    public delegate void Callback();

    readonly Callback m_Callback;

    public EventDelegate(Callback call) { m_Callback = call; }

    public static void Execute(List<EventDelegate> list)
    {
        foreach (EventDelegate d in list.ToArray()) d.m_Callback();
    }
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    public bool isEnabled { get; set; } = true;

    void OnClick()
    {
        if (isEnabled) EventDelegate.Execute(onClick);
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    public static UIEventListener Get(GameObject go)
    {
        return go.GetComponent<UIEventListener>() ?? go.AddComponent<UIEventListener>();
    }

    void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }
}

/// <summary>Lays its active children out in a column, in order.</summary>
public class UIGrid : MonoBehaviour
{
    public float cellHeight = 100f;

    public void Reposition()
    {
        int row = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            if (child.gameObject.activeSelf) child.localPosition = new Vector3(0, -cellHeight * row++, 0);
        }
    }
}

public class UIScrollView : MonoBehaviour
{
    /// <summary>Scrolls back to the start.</summary>
    public void ResetPosition() { transform.localPosition = Vector3.zero; }
}

/// <summary>Moves its object from one position to another; value is the current position.</summary>
public class TweenPosition : Behaviour
{
    public Vector3 from { get; set; }
    public Vector3 to { get; set; }
    public Vector3 value { get { return transform.localPosition; } set { transform.localPosition = value; } }
}

public static class NGUITools
{
    /// <summary>A copy of prefab, added under parent.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab, parent.transform);
        go.name = prefab.name;
        return go;
    }

    /// <summary>A row under parent: a hidden one from the pool root if any, else a copy of template.</summary>
    public static GameObject GetChild(GameObject parent, GameObject poolRoot, GameObject template)
    {
        GameObject go = poolRoot.transform.childCount > 0 ? poolRoot.transform.GetChild(0).gameObject : AddChild(parent, template);
        go.transform.SetParent(parent.transform);
        go.SetActive(true);
        return go;
    }

    /// <summary>Moves the grid's rows to the pool root, hidden.</summary>
    public static void HideChildren(UIGrid grid, GameObject poolRoot)
    {
        while (grid.transform.childCount > 0)
        {
            GameObject go = grid.transform.GetChild(0).gameObject;
            go.SetActive(false);
            go.transform.SetParent(poolRoot.transform);
        }
    }
}
