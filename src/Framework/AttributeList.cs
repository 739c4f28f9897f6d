using System.Collections.Generic;
using UnityEngine;

/// <summary>The engine script on a UI prefab that lists its widgets, by fixed position, for the logic component.</summary>
public class AttributeList : MonoBehaviour
{
    public List<GameObject> m_lstGameObj = new List<GameObject>();
    public List<UILabel> m_lstLabel = new List<UILabel>();
    public List<UISprite> m_lstSprite = new List<UISprite>();
    public List<UIButton> m_lstUIButton = new List<UIButton>();
    public List<UITexture> m_lstTexture = new List<UITexture>();
}
