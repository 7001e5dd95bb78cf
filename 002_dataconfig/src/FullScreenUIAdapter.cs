/*
 * Resizes a UITexture so that a background of the configured original size covers the UI root's
 * visible area at its own aspect ratio. Awake does this once, when target is set.
 */
using UnityEngine;

public class FullScreenUIAdapter : MonoBehaviour {

    public UIRect targetRect;
    public UITexture target;

    public float m_bkg_original_w = 2048; 
    public float m_bkg_original_H = 1024;


    void Awake()
    {
        if(target != null)
        {
            SetAnchor();
        }
    }

    void SetSquareType()
    {

    }

    void SetAnchor()
    {
        // Requires a scene object named uiroot_wl that carries a UIRoot.
        UIRoot uiRoot = GameObject.Find("uiroot_wl").GetComponent<UIRoot>();

        float uiRootH = 0;
        float uiRootW = 0;

        float curResolution = Screen.width * 1.0f / Screen.height;
        float uiResolution = uiRoot.manualWidth * 1.0f / uiRoot.manualHeight;
        float bgResolution = m_bkg_original_w * 1.0f / m_bkg_original_H;
        // One side is fixed at the UI root's manual size, and the other side follows the screen
        // aspect.
        if(uiResolution > curResolution)
        {
            uiRootH = Screen.height * uiRoot.manualWidth * 1.0f / Screen.width;
            uiRootW = uiRoot.manualWidth;
        }
        else
        {
            uiRootW = Screen.width * uiRoot.manualHeight * 1.0f / Screen.height;
            uiRootH = uiRoot.manualHeight;
        }

        float finalH = uiRootH;
        float finalW = uiRootW;
        float curBgResolution = m_bkg_original_w * 1.0f / uiRootW;
        float curUiResolution = m_bkg_original_H * 1.0f / uiRootH;
        // e.g. with a 1280x720 root and a 2048x1024 background, 1.6 versus 1.42 picks the else
        // branch, giving 1440x720.
        if (curBgResolution < curUiResolution)
        {
            finalH = (finalW * 1.0f / bgResolution);
        }
        else
        {
            finalW = finalH * bgResolution;
        }

        target.width = (int)finalW;
        target.height = (int)finalH;
    }
}
