using UnityEngine;

/// <summary>Shows a character's combat power, on its label (the object's own or a child's).</summary>
public class CombatShow : ComponentBase
{
    /// <summary>Sets the combat power shown. bRoll rolls the figure up (nothing is drawn here, so
    /// it is set at once); bShow shows the widget.</summary>
    public void SetSelectRootCombat(long combatPower, bool bRoll, bool bShow)
    {
        gameObject.SetActive(bShow);
        Label(gameObject).text = combatPower.ToString();
    }

    internal static UILabel Label(GameObject go)
    {
        UILabel label = go.GetComponent<UILabel>();
        for (int i = 0; label == null && i < go.transform.childCount; i++)
            label = go.transform.GetChild(i).GetComponent<UILabel>();
        return label;
    }
}

/// <summary>Shows a level, or the realm (YuanShen) level once a character has one, on its label.</summary>
public class DianFengLevelLogic : ComponentBase
{
    /// <summary>The level in colour (an NGUI colour tag). bShow shows the widget; fontSize, width and
    /// atlas lay it out, which is drawing, not done here.</summary>
    public void SetLevel(int level, bool bShow, int fontSize, string color, float width, Object atlas = null, int yuanShenLevel = 0)
    {
        gameObject.SetActive(bShow);
        CombatShow.Label(gameObject).text = color + (yuanShenLevel > 0 ? yuanShenLevel : level);
    }
}

/// <summary>The notice tips of the screen (the browser-agreement notice).</summary>
public class MessageTips : ComponentBase
{
}
