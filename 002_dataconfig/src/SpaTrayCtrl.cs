/*
 * Fades the renderers on this object in or out through an _Alpha material property. Start records
 * each Renderer's shared materials and shows them fully. RefreshTrayState snaps to the starting
 * alpha and turns on Update, which lerps every renderer toward the target over the given time and
 * stops once all have finished. Only renderers on this GameObject are collected, not those on its
 * children.
 */
using UnityEngine;
using System.Collections.Generic;

public class SpaTrayCtrl : MonoBehaviour
{
    private float OhFadeInTime;
    private bool IsHide;
    private bool IsUpdate;
    private int StopNum;
    /// <summary>
    /// Keyed by renderer. Each entry keeps its own elapsed fade time and a flag that stays true
    /// until its fade finishes.
    /// </summary>
    private Dictionary<Renderer, TransObjAttr> transObjDic = new Dictionary<Renderer, TransObjAttr>();
    Dictionary<Renderer, TransObjAttr>.Enumerator objEnumerator;

    private class TransObjAttr
    {
        public Material[] materials;
        public float curFadeTime = 0;
        public bool transFlag = true;
    }

    void Start()
    {
        IsUpdate = false;
        IsHide = false;
        StopNum = 0;
        Renderer[] renderers = transform.GetComponents<Renderer>();
        for (int i = 0; i < renderers.Length; i++)
        {
            var _objAttr = new TransObjAttr();
            // Shared materials are edited directly, so the alpha changes reach every renderer that
            // uses the same material.
            _objAttr.materials = renderers[i].sharedMaterials;
            _objAttr.curFadeTime = 0;
            _objAttr.transFlag = true;
            transObjDic.Add(renderers[i], _objAttr);
        }
        // Passing false here means show, so alpha is set to 1.
        ShowOrHideTray(false);
    }


    void Update()
    {
        if (IsUpdate)
        {
            GradualHideOrShowTray();
        }
    }

    void OnDestroy()
    {
        transObjDic = null;
    }

    public void RefreshTrayState(float _time, bool _isHide)
    {
        OhFadeInTime = _time;
        IsHide = _isHide;
        StopNum = 0;
        foreach (var _attr in transObjDic.Values)
        {
            _attr.curFadeTime = 0;
            _attr.transFlag = true;
        }
        // Snaps to the opposite of the target first, alpha 1 before a hide and 0 before a show, so
        // each fade runs through the full range.
        ShowOrHideTray(!_isHide);
        IsUpdate = true;
    }

    public void ShowOrHideTray(bool _isHide)
    {
        objEnumerator = transObjDic.GetEnumerator();
        while (objEnumerator.MoveNext())
        {
            var _curObjAttr = objEnumerator.Current;
            var _count = _curObjAttr.Value.materials.Length;
            for (int i = 0; i < _count; i++)
            {
                // Stops at the first material without _Alpha, so any later materials on that
                // renderer are left unchanged.
                if (!_curObjAttr.Value.materials[i].HasProperty("_Alpha")) break;
                if (_isHide)
                {
                    _curObjAttr.Value.materials[i].SetFloat("_Alpha", 0);
                }
                else
                {
                    _curObjAttr.Value.materials[i].SetFloat("_Alpha", 1);
                }
            }
        }
    }

    void GradualHideOrShowTray()
    {
        if (transObjDic.Count == 0) return;

        objEnumerator = transObjDic.GetEnumerator();
        while (objEnumerator.MoveNext())
        {
            var _curObjAttr = objEnumerator.Current;
            if (_curObjAttr.Value.transFlag)
            {
                // Once past the fade time, this renderer counts as finished and stops fading.
                if (_curObjAttr.Value.curFadeTime > OhFadeInTime)
                {
                    StopNum++;
                    _curObjAttr.Value.curFadeTime = 0;
                    _curObjAttr.Value.transFlag = false;
                    continue;
                }
                // Time is added before the alpha is computed, and Lerp clamps the factor, so the
                // last frame lands exactly on the target. With a fade time of 0.5 and frames of
                // 0.2, elapsed time goes 0.2, 0.4, 0.6 (alpha at the target), and the next frame
                // marks the renderer done.
                _curObjAttr.Value.curFadeTime += Time.deltaTime;
                var _count = _curObjAttr.Value.materials.Length;
                for (int i = 0; i < _count; i++)
                {
                    if (!_curObjAttr.Value.materials[i].HasProperty("_Alpha")) break;
                    float _curAlpha = _curObjAttr.Value.materials[i].GetFloat("_Alpha");
                    float _factor = _curObjAttr.Value.curFadeTime / OhFadeInTime;
                    if (IsHide)
                    {
                        _curAlpha = Mathf.Lerp(1, 0, _factor);
                    }
                    else
                    {
                        _curAlpha = Mathf.Lerp(0, 1, _factor);
                    }
                    _curObjAttr.Value.materials[i].SetFloat("_Alpha", _curAlpha);
                }
            }
        }

        // Fading stops only when every renderer has finished. RefreshTrayState resets StopNum.
        if (StopNum == transObjDic.Count) IsUpdate = false;
    }
}
