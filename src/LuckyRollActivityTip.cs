/*
 * Lists every daily mission of the lucky roll activity in a scrollable grid and closes the
 * activity panel from its close button. Awake wires the widgets and builds the list once, so it
 * does not rebuild later.
 */
using Shark;
using UnityEngine;

public class LuckyRollActivityTip : ComponentBase
{
    private UIScrollView m_ScrollView = null;
    private UIGrid m_Grid = null;
    private GameObject m_Info = null;

    public override void Awake()
    {
        InitInspector();
        OnInitData();
        OnEnable();
    }

    public override void OnEnable()
    {
    }

    public override void OnDisable()
    {
    }

    public override void OnDestroy()
    {
        OnDisable();
    }

    private void InitInspector()
    {
        AttributeList att = GetAttrList();
        var goList = att.m_lstGameObj;
        m_ScrollView = goList[0].GetComponent<UIScrollView>();
        m_Grid = goList[1].GetComponent<UIGrid>();
        m_Info = goList[2];

        var btnList = att.m_lstUIButton;
        btnList[0].onClick.Add(new EventDelegate(OnClickCloseBtn));
    }

    /// <summary>
    /// Adds one row for each non-null config entry, reusing or creating it by index from the m_Info
    /// template. index ends as the number of rows filled, and SetChildActiveFalse receives that
    /// count for the leftover children.
    /// </summary>
    private void OnInitData()
    {
        int index = 0;
        foreach(Shark.FB_LuckyRollDailyMissions vTab in FB_LuckyRollDailyMissionsProvider.Instance.GetData().Values)
        {
            if (vTab == null)
                continue;

            GameObject go = UITool.GetOrCreateGo(index, m_Grid.transform, m_Info);
            LuckyRollActivityInfo info = CheckAndAddComp<LuckyRollActivityInfo>(go);
            info.OnInitData(vTab);
            ++index;
        }

        UITool.SetChildActiveFalse(index, m_Grid.transform);
        // Grid reposition and scroll reset run after all rows are filled, so the layout uses the
        // final child count and the scroll view the repositioned rows.
        m_Grid.Reposition();
        m_ScrollView.ResetPosition();
    }

    /// <summary>
    /// Plays the click sound, then closes the LuckeyRollActivity panel with the same call that a
    /// row's go-to button uses.
    /// </summary>
    private void OnClickCloseBtn()
    {
        GameManager.gameManager.SoundManager.PlaySoundEffect(22021);
        UIManager.CloseUI(UIInfo.LuckeyRollActivity, true);
    }
}
