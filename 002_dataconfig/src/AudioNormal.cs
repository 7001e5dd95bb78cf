/*
 * Plays AudioSources at a fixed volume and schedules the release of each sound id with
 * delayed-stop records. Play and a non-immediate Stop add records. UpdateState, called with the
 * current time, invokes the constructor's handler for each record more than 0.8 s past its time
 * and removes that record. Records are structs recycled through a static list shared by all
 * instances.
 */
using UnityEngine;
using System.Collections.Generic;
using Utility;

public class AudioNormal
{
    /// <summary>
    /// Being a struct, a record is copied on every pool or list access, so Reset runs on the local
    /// copy before it is added.
    /// </summary>
    public struct stDelayStopAudio
    {
        float fBeginTime;
        public int audioHandler;
        public float GetfBeginTime() { return fBeginTime; }

        public stDelayStopAudio(float begin, int id)
        {

            fBeginTime = begin;
            audioHandler = id;
        }

        public void Reset(float begin, int id)
        {
            fBeginTime = begin;
            audioHandler = id;
        }
        public static stDelayStopAudio Get()
        {
            // Takes the last pooled value; when the pool is empty, a new value is created, also
            // appended to the pool, and returned.
            if (mDelayStopAudioPoolCount > 0)
            {
                stDelayStopAudio _deSA = mDelayStopAudioPool[mDelayStopAudioPoolCount - 1];
                mDelayStopAudioPool.RemoveAt(mDelayStopAudioPoolCount - 1);
                mDelayStopAudioPoolCount--;
                return _deSA;
            }
            else
            {
                stDelayStopAudio _deSA = new stDelayStopAudio();
                mDelayStopAudioPool.Add(_deSA);
                mDelayStopAudioPoolCount++;
                return _deSA;
            }
        }
        public static void Recovery(stDelayStopAudio _deSA)
        {
            mDelayStopAudioPool.Add(_deSA);
            mDelayStopAudioPoolCount++;
        }//回收结构体
        private static List<stDelayStopAudio> mDelayStopAudioPool = new List<stDelayStopAudio>(50);
        private static int mDelayStopAudioPoolCount = 0;
    }
    const float DELAY_STOP_AUDIO = 0.8f;        //音频 延迟 销毁时间

    public delegate void RecoverHandler(int id);
    private RecoverHandler m_handler;

    List<stDelayStopAudio> m_lstStopAudio = new List<stDelayStopAudio> (30);

    public AudioNormal( RecoverHandler handler )
    {
        m_handler = handler;
    }

    public void PlayID ( int id, AudioSource adRes, bool bLoop = false , float fEndVol = 1.0f)
    {
        if (adRes != null)
        {
            adRes.loop = bLoop;
            adRes.volume = fEndVol;
            adRes.Play();
        }
    }

    /// <summary>
    /// E.g. Play at t 10 with timeStop 5 stores 15, and UpdateState calls the handler once time
    /// passes 15.8.
    /// </summary>
    public void Play( int id, AudioSource adRes, float timeStop = 5f , float fEndVol = 1.0f)
    {
        PlayID(id, adRes, false, fEndVol);
        //  自动延迟销毁 
        stDelayStopAudio a = stDelayStopAudio.Get();
        a.Reset(Time.time + timeStop, id);

        m_lstStopAudio.Add(a);
        return;
    }

    public void Stop( int id , RecoverHandler recover , bool immediate = false )
    {
        //检查 音频播放表 中是否存在重复播放 进行一次销毁（时间不足只会残留一个）

        int size = 0;
        if ( immediate == false )
        {
            stDelayStopAudio a = stDelayStopAudio.Get();
            a.Reset(Time.time, id);

            m_lstStopAudio.Add(a);
            // The scan below stops before the new record, so this record is the only one left
            // pending for the id, and it releases 0.8 s from now.
            size = m_lstStopAudio.Count - 1;
        }
        else
        {
            if (recover != null)
                recover.Invoke(id);
            // An immediate stop calls recover now and then scans every record.
            size = m_lstStopAudio.Count - 0;
        }

        for (int i = size - 1; i >= 0; i--)
        {
            //遇到相同的即刻销毁
            if (m_lstStopAudio[i].audioHandler == id)
            {
                stDelayStopAudio.Recovery(m_lstStopAudio[i]);
                m_lstStopAudio.RemoveAt(i);
                // Each removed duplicate is counted down on AudioSys without calling the handler.
                AudioSys.Instance.CountDown();
            }
        } 
        
    }

    public void UpdateState( float timeNow )
    {
        for (int i = m_lstStopAudio.Count - 1; i >= 0; i--)
        {
            if( m_lstStopAudio[i].GetfBeginTime() + DELAY_STOP_AUDIO < timeNow )
            {
                if (m_handler != null)
                {
                    m_handler.Invoke(m_lstStopAudio[i].audioHandler);
                }
                stDelayStopAudio.Recovery(m_lstStopAudio[i]);
                m_lstStopAudio.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Returns all records to the pool without calling the handler.
    /// </summary>
    public void Clear()
    {
        for (int i = m_lstStopAudio.Count - 1; i >= 0; i--)
        {
            stDelayStopAudio.Recovery(m_lstStopAudio[i]);
            
        }
        m_lstStopAudio.Clear();
    }
    /// <summary>
    /// Unlike the AudioFade version, this removes every record with this id, and it calls no
    /// handler.
    /// </summary>
    public void RemoveBattleSound(int id)
    {
        for (int i = m_lstStopAudio.Count - 1; i >= 0; i--)
        {
            if (m_lstStopAudio[i].audioHandler == id)
            {
                stDelayStopAudio.Recovery(m_lstStopAudio[i]);
                m_lstStopAudio.RemoveAt(i);
            }

        }
    }
}
