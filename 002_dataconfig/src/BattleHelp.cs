/*
 * Runs a timed camera close-up on an actor. BeginFearture records the start time, switches the
 * third-person camera wrapper to the Feature camera and aims it at the actor. Update must be
 * called every frame, and it switches back to the Inertial camera once the duration has passed.
 * UnInit ends any close-up that is still running. All of this state lives on one lazily created
 * singleton.
 */
using UnityEngine;
using NS_Actor;

public class BattleHelp
{
    private static BattleHelp s_instance;
    private bool m_bFeature = false;
    private float m_feartureBeginTime = 0;
    /// <summary>
    /// Minimum close-up length in seconds; GetLastTime raises any shorter requested duration to
    /// this value.
    /// </summary>
    private const float FEARTURE_LAST_TIME =  0.3f;
    private float m_lastTime = 0;

	public static BattleHelp Instance {
		get {
			if (s_instance == null)
				s_instance = new BattleHelp ();
            return s_instance;
		}
	}
    
    private  ThirdPersonCameraHall m_cmrWrap;
    public ThirdPersonCameraHall CmrWrap
    { 
        get
        {
            if (m_cmrWrap == null)
            {
                // Taken from the wrapper's static instance and cached once it is non-null. While
                // that instance is absent the getter returns null and camera switches are skipped.
                m_cmrWrap = ThirdPersonCameraHall._instance;
            }
            return m_cmrWrap;
        } 
    }    
    public void Init()
    {

    }

    public void UnInit()
    {
        FinishFearture();
    }

    public void BeginFearture(IActor actor, float lastTime = FEARTURE_LAST_TIME)
    {
        m_feartureBeginTime = UnityEngine.Time.time;
        m_bFeature = true;
        m_lastTime = lastTime;

        if (CmrWrap != null)
        {
            CmrWrap.ChangeCamera(enumCamera.Feature);
            CmrWrap.Fearture2Actor(actor,Vector3.zero);
        }
    }

    private void FinishFearture()
    {
        // Restores the Inertial camera only after a close-up has started, because UnInit calls
        // this unconditionally.
        if (!m_bFeature)
            return;
        if (CmrWrap != null)
        {
            CmrWrap.ChangeCamera(enumCamera.Inertial);
        }
        m_bFeature = false;
    }

    /// <summary>
    /// Clamps the duration from below: a request of 0.1 yields 0.3, and a request of 2 yields 2.
    /// </summary>
    private float GetLastTime()
    {
        if (m_lastTime < FEARTURE_LAST_TIME)
            return FEARTURE_LAST_TIME;
        return m_lastTime;
    }
    private void UpdateFearture()
    {
        if (m_bFeature == false)
            return;
        // Ends on the first frame where the game time is strictly past begin plus duration. For
        // example, a close-up begun at 10.0 with 0.3 ends on the first frame after 10.3.
        if (m_feartureBeginTime + GetLastTime() < UnityEngine.Time.time)
        {
            FinishFearture();
        }
    }
    public void Update()
    {
        UpdateFearture();
    }
}
