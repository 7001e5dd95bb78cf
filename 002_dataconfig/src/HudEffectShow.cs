/*
 * Animates a UIProgressBar HP bar toward the ratio of current to max HP. Drops are eased over
 * totalTime in Update, and rises snap at once. SetCurrInfo is the entry point and SetRate arms the
 * animation state that Update reads.
 */
using System;
using UnityEngine;


public class HudEffectShow : MonoBehaviour
{
    private bool isUpdate;
    private float startTime;

    private float curHP = 100;
    private float curMaxHP = 100;
    private float rate = 1;
    private float originVal = 1;
    public float _delta = 0;
    private float deltaVal = 0.01f;

    [Range(0.5f, 1f)]
    public float totalTime = 0.5f;
    [Range(0.001f, 0.05f)]
    public float deltaNum = 0.001f;
    [Range(0.005f, 0.1f)]
    public float maxNum = 0.05f;

    private UIProgressBar curBar;
    private void Awake()
    {
        if (null == curBar)
        {
            curBar = gameObject.GetComponent<UIProgressBar>();
        }

        curBar.value = 1;
    }
    void OnDisable()
    {
        isUpdate = false;
    }
    void Update()
    {
        if (isUpdate)
        {
            if (curBar != null)
            {
                // Finish once the bar is within 0.01 above the target, or at or below it, so the
                // overshoot from _delta cannot drag it lower.
                if (curBar.value - rate < 0.01f)
                {
                    isUpdate = false;
                    curBar.value = rate;
                    return;
                }

                if (Time.realtimeSinceStartup - startTime > totalTime)
                {
                    curBar.value = rate;
                    isUpdate = false;
                    return;
                }
                // Elapsed fraction of totalTime. For example, a bar falling from 1 to 0.6 gives
                // deltaVal 0.4, and half way through the value is 1 - 0.5*0.4 - _delta = 0.8 -
                // _delta.
                var delta = (Time.realtimeSinceStartup - startTime) / totalTime;

                // _delta grows by deltaNum each frame up to maxNum, adding a small extra drop on
                // top of the linear ease.
                if (_delta < maxNum)
                {
                    _delta += deltaNum;
                }

                curBar.value = originVal - delta * deltaVal - _delta;
            }
        }
    }


    public bool SetCurrInfo(LuaInterface.LuaInteger64 _curHp, LuaInterface.LuaInteger64 _curMaxHp)
    {
        if (gameObject == null || null == curBar)
        {
            return false;
        }

        curHP = (long)_curHp;
        // A zero max HP keeps the previous max (100 at start), which avoids dividing by zero.
        if ((long)_curMaxHp != 0)
        {
            curMaxHP = (long)_curMaxHp;
        }


        float _rate = curHP / curMaxHP;
        SetRate(_rate);
        return true;
    }

    private void SetRate(float _rate)
    {
        startTime = Time.realtimeSinceStartup;

        // Only a decrease animates. An equal or higher rate is applied at once and Update stays
        // idle.
        if (_rate < curBar.value)
        {
            isUpdate = true;
            deltaVal = curBar.value - _rate;
        }
        else
        {
            curBar.value = _rate;
        }


        // originVal is read after any snap, so it is the bar value the ease starts from.
        rate = _rate;
        originVal = curBar.value;

        _delta = 0;
    }
}
