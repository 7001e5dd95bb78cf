/*
 * Drives timed volume fades on AudioSource components, with one pooled FadeInfo record per started
 * fade. The PlayFade methods stamp a record with the current Time.time and add it to a list.
 * UpdateFade must then be called every frame to advance each record. When a record's fade
 * finishes, it is removed and returned to the pool. A fade-out to silence also passes the sound id
 * to the handler given to the constructor. A fade with a floor volume stops at that floor instead
 * and does not call the handler.
 */
using UnityEngine;
using System.Collections.Generic;
using Utility;


public class AudioFade
{
    #region FadeReocord
    /// <summary>
    /// Whichever of fBeginTime (fade in) or fEndTime (fade out) holds a positive time is the active
    /// fade; -1 marks the other as idle.
    /// </summary>
    public class FadeInfo
    {
        private static float s_fadeIn = 5.0f;      //淡入时间
        private static float s_fadeOut = 1.5f;     //淡出时间

        public float fBeginTime;        //开始淡入时间
        public float fEndTime;          //开始淡出时间
        public int audioHandler;

        public AudioSource audioClip;   //控制音频
        /// <summary>
        /// Floor volume: when above zero, a fade-out stops here instead of going silent, and the
        /// fade-in curve is raised by it.
        /// </summary>
        public float minValue;
        public float fEndVol = 1.0f;    //最终目标音量

        public FadeInfo()
        {
            audioHandler = -1;

            audioClip = null;
            fBeginTime = -1.0f;
            fEndTime = -1.0f;

        }
        /// <summary>
        /// Sets one timestamp to now and resets fEndVol to 1, so callers must assign fEndVol after
        /// this call.
        /// </summary>
        public void FadeSet( int id, bool begin, AudioSource clip,  float min = 0.0f )
        {

            audioHandler = id;

            fBeginTime = begin ? Time.time : -1.0f;
            fEndTime = begin ? -1.0f : Time.time;

            audioClip = clip;

            fEndVol = 1.0f;
            minValue = min;

        }

        /// <summary>
        /// Returns true once 1.5 s have passed since fEndTime or the volume has reached minValue.
        /// </summary>
        private bool FadeOut( float timeNow, RecoverHandler recover )
        {
            //淡出
            if(fEndTime > 0)
            {
                // Seconds left in the fade-out; e.g. fEndTime 10 and timeNow 10.75 give per 0.75.
                float per = s_fadeOut + fEndTime - timeNow;
                if(per<0.0f )
                {
                    if (recover != null)
                        recover.Invoke(audioHandler);
                    return true;
                }
                else if( audioClip!=null)
                {
                    if(minValue>0)
                    {
                        // Scales the current volume by per/1.5 on every call, so reductions
                        // compound frame by frame; per 0.75 halves it in one call.
                        audioClip.volume *= (per / s_fadeOut);
                        if (audioClip.volume <= minValue)
                        {
                            audioClip.volume = minValue;
                            return true;
                        }
                    }
                    else
                    {
                        audioClip.volume *= ( per / s_fadeOut );
                    }                   
                }
                return false;
            }
            return false;
        }

        private bool FadeIn( float timeNow, float fTotleEnd)
        {
            //淡入
            if( fBeginTime > 0)
            {
                // Target is the smaller of this record's fEndVol and the caller's global cap.
                float maxV = fEndVol < fTotleEnd ? fEndVol : fTotleEnd;
                float per = s_fadeIn + fBeginTime - timeNow;

                if(per<0)
                {                    
                    if (audioClip != null)
                        audioClip.volume = maxV;
                    fBeginTime = -1;
                    return true;
                }
                else
                {
                    if( audioClip != null)
                    {
                        // Ramp from 0.1 + minValue toward maxV; e.g. maxV 1, minValue 0, 2.5 s
                        // into the 5 s fade gives 1 - 0.5 + 0.1 = 0.6, then capped at maxV.
                        float fVol = maxV - per/s_fadeIn + 0.1f + minValue;
                        fVol = fVol > 0 ? fVol : 0.1f;
                        fVol = fVol < maxV ? fVol : maxV;
                        audioClip.volume = fVol;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Fade-out is checked first; the fade-in step runs only while FadeOut returns false.
        /// </summary>
        public bool UpdateState( float timeNow, RecoverHandler recover , float FadeInVol = 1.0f )
        {
            if( FadeOut( timeNow, recover ) == true )
            {
                return true;
            }
            if( FadeIn( timeNow , FadeInVol ) == true )
            {
                return true;
            }
            return false;
        }

    }
    #endregion
    public delegate void RecoverHandler(int id);
    private RecoverHandler m_handler;

    List<FadeInfo> m_lstFadeInfo = new List<FadeInfo>();
    SelfObjectPool<FadeInfo> m_builder = new SelfObjectPool<FadeInfo>(50);
    /// <summary>
    /// Global cap on every fade-in target, passed to each record as FadeInVol.
    /// </summary>
    public float FinishFadeInVol { get; set; }//音量
    public AudioFade( RecoverHandler handler )
    {
        m_handler = handler;
        FinishFadeInVol = 1;
    }
    public void UpdateFade( float timeNow )
    {
        // Iterates backwards so RemoveAt does not skip the next record.
        for (int i = m_lstFadeInfo.Count - 1; i >= 0; i--)
        {
            FadeInfo fade = m_lstFadeInfo[i];
            if (fade.UpdateState(timeNow, m_handler, FinishFadeInVol))
            {
                m_lstFadeInfo.RemoveAt(i);
                m_builder.RecoverObject(fade);
            }
        }
    }

    /// <summary>
    /// Always adds a new record, even if one with this id exists; the clip starts at 0.01.
    /// </summary>
    public void PlayFadeIn( int id, AudioSource clip, bool bLoop = false , float fEndVol = 1.0f)
    {           
        FadeInfo info = m_builder.CreateObject<FadeInfo>();
        info.FadeSet(id, true, clip);
        info.fEndVol = fEndVol;
        m_lstFadeInfo.Add(info);

        if (clip != null)
        {
            clip.volume = 0.01f;
            clip.loop = bLoop;
            clip.Play();
        }

    }
    public void PlayFadeOut( int id, AudioSource clip, float fEndVol = 1.0f )
    {
        // Reuses the first record with this id, even one still fading in, so that sound switches
        // to fading out from its current volume.
        FadeInfo info = FindFadOut( id );
        if( info == null)
        {
            info = m_builder.CreateObject<FadeInfo>();
            m_lstFadeInfo.Add(info);
        }
        info.FadeSet( id, false, clip );
        info.fEndVol = fEndVol;

    }
    public void PlayFadeDown(int id, AudioSource clip)
    {
        FadeInfo info = FindFadOut(id);
        if (info == null)
        {
            info = m_builder.CreateObject<FadeInfo>();
            m_lstFadeInfo.Add(info);
        }
        // The 0.4 floor ends the fade at that volume without calling the handler.
        info.FadeSet(id, false, clip, 0.4f);
    }

    public void PlayFadeUp(int id, AudioSource clip, bool bLoop = false, float fEndVol = 1.0f)
    {
        FadeInfo info = m_builder.CreateObject<FadeInfo>();
        info.FadeSet(id, true, clip,0.4f);
        info.fEndVol = fEndVol;
        m_lstFadeInfo.Add(info);

        if (clip != null)
        {
            // With the 0.4 floor and maxV 1, the ramp also starts at 1 - 1 + 0.1 + 0.4 = 0.5.
            clip.volume = 0.5f;
        }
    }

    private FadeInfo FindFadOut( int id )
    {
        for (int i = 0; i < m_lstFadeInfo.Count; i++)
        {
            if (m_lstFadeInfo[i].audioHandler == id)
                return m_lstFadeInfo[i];
        }
        return null;
    }
    /// <summary>
    /// Calls the constructor's handler for every pending record, then returns each one to the pool.
    /// </summary>
    public void StopAll(RecoverHandler recover)
    {
        for (int i = m_lstFadeInfo.Count - 1; i >= 0; i--)
        {
            FadeInfo fade = m_lstFadeInfo[i];
            if (m_handler != null)
            {
                m_handler.Invoke(fade.audioHandler);
            }
            m_lstFadeInfo.RemoveAt(i);
            m_builder.RecoverObject(fade);
        }
    }

    /// <summary>
    /// Drops only the first record with this id and calls no handler.
    /// </summary>
    public void RemoveByID( int id )
    {
        for (int i = 0; i < m_lstFadeInfo.Count; i++)
        {
            FadeInfo fade = m_lstFadeInfo[i];
            if (fade.audioHandler == id)
            {
                m_lstFadeInfo.RemoveAt(i);
                m_builder.RecoverObject(fade);
                return;
            }
        }
    }
    public void RemoveBattleSound(int id)
    {
        for (int i = 0; i < m_lstFadeInfo.Count; i++)
        {
            if (m_lstFadeInfo[i].audioHandler == id)
            {
                m_builder.RecoverObject(m_lstFadeInfo[i]);
                m_lstFadeInfo.RemoveAt(i);
                return;
            }
        }
    }
}
