/*
 * A server list entry. It sets its label text, stores an area id, and reads or configures the
 * UIToggle on the same object. Without a toggle, the toggle methods do nothing and IsSelected
 * returns false.
 */
using UnityEngine;

public class ServerButton : MonoBehaviour 
{
    public UILabel m_lblName;
    public UISprite m_sprNetState;
    //网络状态

	// Use this for initialization
	void Start () 
    {
		
	}

	
	// Update is called once per frame
	void Update () 
    {
	
	}


    public void SetGroup ( int gId )
    {
        UIToggle toggle = gameObject.GetComponent <UIToggle> ();
        if ( toggle != null )
        {
            toggle.group = gId;         
        }
    }


    public void SetCheck(bool bCheck)
    {
        UIToggle toggle = gameObject.GetComponent<UIToggle>();
        if (toggle != null)
        {
            // Sets startsActive rather than value, which is the field IsSelected reads.
            toggle.startsActive = bCheck;
        }
    }

    public bool IsSelected()
    {
        UIToggle toggle = gameObject.GetComponent<UIToggle>();
        if (toggle != null)
        {
            return toggle.value;
        }
        return false;
    }

    public void SetButtonText(string btnText)
    {
        if (m_lblName != null)
        {
            m_lblName.text = btnText;
        }
    }


    private int m_iAreaId;
    public int AreaId
    {
        get { return m_iAreaId; }
        set { m_iAreaId = value; }
    }
}
