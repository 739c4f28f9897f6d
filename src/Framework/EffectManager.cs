using System.Collections.Generic;
using UnityEngine;

/// <summary>Creates effects under their parents and removes them by group. The effect's art is the
/// engine's asset; here each effect is a placeholder object named by its path.</summary>
public class EffectManager : Singleton<EffectManager>
{
    readonly Dictionary<string, List<GameObject>> m_Groups = new Dictionary<string, List<GameObject>>();

    public void CreateEffect(string path, GameObject parent, int layer, string groupName, int sortingOrder = -1)
    {
        var effect = new GameObject(path);
        effect.transform.SetParent(parent.transform);
        List<GameObject> group;
        if (!m_Groups.TryGetValue(groupName, out group)) m_Groups[groupName] = group = new List<GameObject>();
        group.Add(effect);
    }

    public void RemoveByGroupName(string groupName)
    {
        List<GameObject> group;
        if (!m_Groups.TryGetValue(groupName, out group)) return;
        foreach (GameObject effect in group) Object.Destroy(effect);
        m_Groups.Remove(groupName);
    }
}
