/*
 * Slows game time while a clip plays. Entering the clip sets Time.timeScale to timeScale. A
 * listener on the QTE click message sets it back to m_OldTimeScale early. The first pause callback
 * is ignored; later ones restore the scale and notify Lua.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;

namespace TimeLineModule
{
    [Serializable]//支持Inspector序列化
    public class TimeDilationBehaviour : PlayableBehaviour
    {
        public float timeScale = 0.1f;
        float m_OldTimeScale = 1;
        bool addListener = false;
        bool isFirstPaused = false;
        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            if (!isFirstPaused)
            {
                isFirstPaused = true;
                return;
            }
            if (isFirstPaused)
            {
                Time.timeScale = m_OldTimeScale;

                LuaNotifier.Instance.dispatchCmd("MSG_ON_BEHAVIOUR_PAUSE");
            }
        }

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            if (!addListener)
            {
                // The flag keeps the handler from being added twice. ResetTime removes it and
                // clears the flag, so the next play adds it again.
                Messenger.AddListener("MSG_ADDCLICK_QTE", ResetTime);
                addListener = true;
            }
            Time.timeScale = timeScale;
        }
        void ResetTime()
        {
            Debug.LogWarning("MSG_ADDCLICK_QTE");
            Time.timeScale = m_OldTimeScale;
            Messenger.RemoveListener("MSG_ADDCLICK_QTE", ResetTime);
            addListener = false;
        }
    }
}
