/*
 * One frame after start, in edit mode too, sets the sprite's width to the screen width in 640-high
 * UI units minus width. A 1136×640 screen gives 1136 - 480 = 656.
 */
using UnityEngine;
using System.Collections;

[ExecuteInEditMode]
public class ScrollViewAutoAdjust : MonoBehaviour {
    public UISprite forge;
    public int width = 480;
    public UIPanel panel;
	// Use this for initialization
	void Start () {
        StartCoroutine(CoAdjust());
	}

    IEnumerator CoAdjust(){
        yield return null;
        Adjust();
    }

    void Adjust(){
        float addWidth = width * Screen.height / 640f; 
        forge.width = Mathf.FloorToInt((Screen.width - addWidth) * 640f / Screen.height + 0.5f);
    }

}
