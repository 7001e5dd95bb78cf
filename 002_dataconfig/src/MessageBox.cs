using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The startup message box (prefab RootUIPrefab/MessageBox under the UI root uiroot_wl): a title, a text
/// and up to two buttons (children Title, Content, Btn0 and Btn1, each button with its Label). A click
/// on a button runs its event; the event decides whether the box hides.
/// </summary>
public class MessageBox : MonoBehaviour
{
    private UILabel m_TitleLabel;
    private UILabel m_ContentLabel;
    private readonly List<GameObject> m_BtnObjs = new List<GameObject>();
    private List<ButtonEvent> m_Buttons = new List<ButtonEvent>();

    public static MessageBox CreateMessageBox()
    {
        GameObject go = Object.Instantiate(Resources.Load("RootUIPrefab/MessageBox")) as GameObject;
        go.name = "MessageBox";
        GameObject root = GameObject.Find("uiroot_wl");
        if (root != null)
        {
            go.transform.parent = root.transform;
            go.transform.localScale = Vector3.one;
        }
        return go.GetComponent<MessageBox>();
    }

    void Awake()
    {
        m_TitleLabel = transform.Find("Title").GetComponent<UILabel>();
        m_ContentLabel = transform.Find("Content").GetComponent<UILabel>();
        for (Transform btn; (btn = transform.Find("Btn" + m_BtnObjs.Count)) != null;)
        {
            int index = m_BtnObjs.Count;
            UIEventListener.Get(btn.gameObject).onClick = delegate (GameObject go) { OnButtonClick(index); };
            m_BtnObjs.Add(btn.gameObject);
        }
    }

    public void ShowMessageBox(string title, string content, List<ButtonEvent> btnEventList)
    {
        m_Buttons = btnEventList ?? new List<ButtonEvent>();
        m_TitleLabel.text = title;
        m_ContentLabel.text = content;
        for (int i = 0; i < m_BtnObjs.Count; i++)
        {
            m_BtnObjs[i].SetActive(i < m_Buttons.Count);
            if (i < m_Buttons.Count)
            {
                m_BtnObjs[i].transform.Find("Label").GetComponent<UILabel>().text = m_Buttons[i].btnText;
            }
        }
        gameObject.SetActive(true);
    }

    /// <summary>The click handler of the box's buttons, by button index.</summary>
    public void OnButtonClick(int index)
    {
        if (index >= 0 && index < m_Buttons.Count && m_Buttons[index].btnEvent != null)
        {
            m_Buttons[index].btnEvent();
        }
    }
}
