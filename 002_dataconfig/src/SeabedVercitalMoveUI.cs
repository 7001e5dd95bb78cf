/*
 * Drives an up or down button for vertical seabed movement. A press sets the shared SeabedMoveCtrl
 * mode and starts a coroutine that sends a fixed joystick axis to MoveCtrl every frame until
 * release, except while the on-screen joystick reports movement. On release the mode returns to
 * None and the move is ended.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using NS_Battle;

public class SeabedVercitalMoveUI : MonoBehaviour {
    public enum MoveDir
    {
        Up = 0,
        Down = 1,
    }

    public MoveDir m_moveDir;
    private bool m_bMoving;
    private bool m_jiggleMove;
    private float m_yAxix;
    private SeabedMove m_MoveType;
    
	void Start () 
    {
        m_yAxix = m_moveDir == MoveDir.Up ? 1.0f : -1.0f;
        m_MoveType = m_moveDir == MoveDir.Up ? SeabedMove.Rising : SeabedMove.Diving;

        m_move.joystickName = gameObject.name;
        m_move.joystickAxis = new Vector2(0.0f, m_yAxix);
        // These flags only track whether the joystick is moving; while it is, this button stops
        // sending its own input.
        JiggleControl.On_JoystickMove += delegate(MovingJoystick move) {m_jiggleMove = true;};
        JiggleControl.On_JoystickMoveEnd += delegate(MovingJoystick move) { m_jiggleMove = false; };
	}

    MovingJoystick m_move = new MovingJoystick();

    public void ProcessPress(bool bPress)
    {
        // Repeated press calls while already moving are ignored, so only one coroutine runs per
        // press.
        if(!m_bMoving)
        {
            m_bMoving = true;
            SeabedMoveCtrl.Instance.MoveType = m_MoveType;
            StartCoroutine(VercitalMove());
        }
    }

    public void ProcessUnPress()
    {
        m_bMoving = false;
        // The mode is shared, so releasing either button clears it for both buttons.
        SeabedMoveCtrl.Instance.MoveType = SeabedMove.None;
    }
     
    IEnumerator VercitalMove () 
    {
        yield return null;
        while (m_bMoving)
        {
            if(!m_jiggleMove)
            {
                NS_Battle.MoveCtrl.Instance.OnSeabedMove(m_move);
            }
            
			yield return null;
		}
		MoveOver();
	}
    
    private void MoveOver()
    {
        if(!m_jiggleMove)
        {
            // Skipped while the joystick is moving, just as the per-frame calls were.
            NS_Battle.MoveCtrl.Instance.OnSeabedMoveEnd();
        }
	}
}
