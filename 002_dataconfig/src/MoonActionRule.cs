/*
 * Picks a random idle animation for an actor while its weapon state is stand, walk or run. Update
 * must be called each frame with the current state; it keeps the previous state and the time the
 * current action ends.
 */
using NS_Actor;
using WEAPON_STATE = NS_Actor.weaponComp.WEAPON_STATE;
using UnityEngine;

public class MoonActionRule 
{
    private WEAPON_STATE m_lastState;
    private float m_finishTime = 0;
    public void Update(IActor actor,WEAPON_STATE weaponState)
    {
        switch (weaponState)
        {
            case WEAPON_STATE.STATE_STAND:
            case WEAPON_STATE.STATE_WALK:
            case WEAPON_STATE.STATE_RUN:
                {
                    TryToPlayNewIdleAction(actor);
                    break;
                }
            default:
                {
                    m_finishTime = 0;
                    break;
                }
        }
        m_lastState = weaponState;
    }

    void TryToPlayNewIdleAction(IActor actor)
    {
        // A new action starts when 4 seconds have passed or when the actor has just entered an
        // idle state. For example, entering STATE_RUN at time 10 plays one action until 14.
        // Random.Range(0, 2) returns 0 or 1.
        if (Time.time >= m_finishTime || !IsIdleState(m_lastState))
        {
            int nRandomActionValue = Random.Range(0, 2);
            if (nRandomActionValue == 0)
            {
                actor.weaponCtrl.PlayAction("Run");
                m_finishTime = Time.time + 4;
            }
            else
            {
                actor.weaponCtrl.PlayAction("Stand");
                m_finishTime = Time.time + 4;
            }
        }
    }

    bool IsIdleState(WEAPON_STATE state)
    {
        return state == WEAPON_STATE.STATE_RUN || state == WEAPON_STATE.STATE_WALK || state == WEAPON_STATE.STATE_STAND;
    }
}
