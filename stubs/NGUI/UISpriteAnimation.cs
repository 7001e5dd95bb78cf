// Stand-in for NGUI's UISpriteAnimation: plays the sprites of an atlas whose names start with
// namePrefix, framesPerSecond of them a second, on the sprite mSprite.
using System.Collections.Generic;
using UnityEngine;

public class UISpriteAnimation : MonoBehaviour
{
    public UISprite mSprite;
    public int framesPerSecond = 30;
    public string namePrefix = "";
    public bool loop = true;

    List<string> mSpriteNames = new List<string>();
    string mPrefix;
    int mIndex;
    float mDelta;

    void Start() { if (mSprite == null) mSprite = GetComponent<UISprite>(); RebuildSpriteList(); }

    void RebuildSpriteList()
    {
        mPrefix = namePrefix;
        mSpriteNames.Clear();
        if (mSprite != null && mSprite.atlas != null)
            foreach (UISpriteData s in mSprite.atlas.spriteList)
                if (string.IsNullOrEmpty(namePrefix) || s.name.StartsWith(namePrefix)) mSpriteNames.Add(s.name);
        mSpriteNames.Sort();
    }

    void Update()
    {
        if (mPrefix != namePrefix) RebuildSpriteList();
        if (mSpriteNames.Count < 2 || framesPerSecond <= 0 || mSprite == null) return;
        // Scaled Time.deltaTime is added uncapped in this stub, unlike NGUI, which adds at most
        // one second of unscaled real time per frame.
        mDelta += Time.deltaTime;
        float rate = 1f / framesPerSecond;
        while (rate < mDelta)
        {
            mDelta = rate > 0f ? mDelta - rate : 0f;
            if (++mIndex >= mSpriteNames.Count) { mIndex = 0; if (!loop) { enabled = false; return; } }
            mSprite.spriteName = mSpriteNames[mIndex];
        }
    }
}
