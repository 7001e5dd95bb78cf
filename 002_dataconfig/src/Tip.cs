/*
 * Shows a short message that fades and slides in through tweens. The first ShowTip on this
 * component asks UISys to create the Tip UI; later calls restart the tweens and replace the text.
 * TweenFinish removes the UI through UISys by name.
 */
using UnityEngine;

public class Tip : UIComponent<Tip>
{
    public UILabel LblMsgText;

    private TweenAlpha ta;
    private TweenAlpha txtTa;
    private TweenPosition txtTp;
    private bool m_bCreate = false;

    // Use this for initialization
    void Start()
    {
        // A TweenAlpha on this object is required; without one this line throws.
        ta = this.gameObject.GetComponent<TweenAlpha>();
        ta.PlayForward();

        if (LblMsgText != null)
        {
            txtTp = LblMsgText.gameObject.GetComponent<TweenPosition>();
            txtTp.PlayForward();
        }
    }

    public void TweenFinish()
    {
        Destory();

    }

    public void SetText(string strText)
    {
        LblMsgText.text = strText;

        // Texts under 16 characters switch the label to resize freely. The setting is never
        // switched back, so longer texts shown later keep it.
        if (strText.Length < 16)
        {
            LblMsgText.overflowMethod = UILabel.Overflow.ResizeFreely;
        }
    }
    public void ShowTip(string strMsg)
    {
        if (!m_bCreate)
        {
            UISys.Instance.CreateUIByName("Tip");
            SetText(strMsg);
            m_bCreate = true;

            return;
        }
        ResetTeen();
        SetText(strMsg);
    }

    public void ResetTeen()
    {
        // Reactivates the object if it was hidden, then rewinds each tween that exists and plays
        // it again.
        if (!gameObject.activeInHierarchy)
        {
            gameObject.SetActive(true);
        }
        if (ta != null)
        {
            ta.ResetToBeginning();
            ta.PlayForward();
        }


        if (txtTa != null)
        {
            txtTa.ResetToBeginning();
            txtTa.PlayForward();
        }

        if (txtTp != null)
        {
            txtTp.ResetToBeginning();
            txtTp.PlayForward();
        }


    }
    public void Destory()
    {
        UISys.Instance.DestroyUIByName("Tip");
    }

}
