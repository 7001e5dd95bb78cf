using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The startup message box (prefab RootUIPrefab/MessageBox under the UI root uiroot_wl): a title, a text
/// and up to two buttons. A click on a button runs its event; the event decides whether the box
/// hides.
/// </summary>
public class MessageBox : MonoBehaviour
{
    private string m_Title;
    private string m_Content;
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
        MessageBox box = go.GetComponent<MessageBox>();
        if (box == null)
        {
            box = go.AddComponent<MessageBox>();
        }
        // The prefab's root also carries the scale-in tween its callers play.
        if (go.GetComponent<TweenScale>() == null)
        {
            go.AddComponent<TweenScale>();
        }
        return box;
    }

    public void ShowMessageBox(string title, string content, List<ButtonEvent> btnEventList)
    {
        m_Title = title;
        m_Content = content;
        m_Buttons = btnEventList ?? new List<ButtonEvent>();
        gameObject.SetActive(true);
        Debug.Log(string.Format("[MessageBox] {0}: {1}", title, content));
    }

    /// <summary>The click handler of the box's buttons (wired in the prefab), by button index.</summary>
    public void OnButtonClick(int index)
    {
        if (index >= 0 && index < m_Buttons.Count && m_Buttons[index].btnEvent != null)
        {
            m_Buttons[index].btnEvent();
        }
    }
}
