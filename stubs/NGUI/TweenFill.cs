// Stand-in for NGUI's TweenFill: tweens the fill amount of the sprite on the object.
using UnityEngine;

public class TweenFill : UITweener
{
    public float from = 1f;
    public float to = 1f;

    UIBasicSprite mSprite;

    public float value
    {
        get { if (mSprite == null) mSprite = GetComponent<UIBasicSprite>(); return mSprite != null ? mSprite.fillAmount : 1f; }
        set { if (mSprite == null) mSprite = GetComponent<UIBasicSprite>(); if (mSprite != null) mSprite.fillAmount = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }
}
