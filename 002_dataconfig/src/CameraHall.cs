/*
 * Retargets a position tween on its own GameObject to (0, Acc, -2·Acc) when PlayTween is called;
 * for example, Acc = 3 gives (0, 3, -6).
 */
using UnityEngine;

public class CameraHall : MonoBehaviour {

    public UITweener m_Tween;
    public UnityEngine.Camera m_MainCamera;
    public int Acc = 0;

    public int CurrentTrigger = -1;
    public float CameraDelayTime = 0.7f;

    void OnDestroy()
    {
        m_Tween = null;
        m_MainCamera = null;
    }

    public void PlayTween()
    {
        // m_Tween must be a TweenPosition, since each access casts it with as. A tween that is
        // mid-flight restarts from its current value, with duration CameraDelayTime times the
        // vertical distance left. For example, going from y=1 to Acc=3 at 0.7 takes 1.4 s.
        // Otherwise the tween starts from the previous target and takes the fixed CameraDelayTime.
        if ( m_Tween.tweenFactor > 0  &&  m_Tween.tweenFactor < 1)
        {
            (m_Tween as TweenPosition).from = (m_Tween as TweenPosition).value;
            (m_Tween as TweenPosition).to = new Vector3(0, Acc, -2 * (float)Acc);

            float offsetValue = Mathf.Abs((m_Tween as TweenPosition).to.y - (m_Tween as TweenPosition).from.y);


            TweenPosition.Begin(this.gameObject, CameraDelayTime * offsetValue, (m_Tween as TweenPosition).to);
        }
        else
        {
            (m_Tween as TweenPosition).from = (m_Tween as TweenPosition).to;
            (m_Tween as TweenPosition).to = new Vector3(0, Acc, -2 * (float)Acc);
            TweenPosition.Begin(this.gameObject, CameraDelayTime, (m_Tween as TweenPosition).to);
        }
    }
}
