/*
 * Holds the current vertical move mode in one shared instance and tilts a movement direction up or
 * down while a mode is set. SeabedVercitalMoveUI sets and clears the mode.
 */
using UnityEngine;

//海底抛物线的当前移动方式
public enum SeabedMove
{
    None,
    Rising,
    Diving,
}

public class SeabedMoveCtrl
{
    private SeabedMove m_moveType;

    public SeabedMove MoveType
    {
        get { return m_moveType; }
        set { m_moveType = value; }
    }

    private static SeabedMoveCtrl m_Instance;
    public static SeabedMoveCtrl Instance
    {
        get
        {
            if(m_Instance == null)
            {
                m_Instance = new SeabedMoveCtrl();
            }

            return m_Instance;
        }
    }

    public void AdjustMoveDir(ref Vector3 oriMoveDir) 
    {
        if (BeSeabedMovePress())
        {
            oriMoveDir.y = 0.0f;
            // The direction is flattened to a horizontal unit vector, then y is set to ±1. Rising,
            // (3, 5, 4) becomes (0.6, 1, 0.8), with a length of about 1.41. A purely vertical
            // input normalizes to zero and gives (0, ±1, 0).
            oriMoveDir.Normalize();
            switch (m_moveType)
            {
                case SeabedMove.Rising: oriMoveDir = new Vector3(oriMoveDir.x, 1.0f, oriMoveDir.z); break;
                case SeabedMove.Diving: oriMoveDir = new Vector3(oriMoveDir.x, -1.0f, oriMoveDir.z); break;
            }
        }
    }

    public bool BeSeabedMovePress()
    {
        return m_moveType != SeabedMove.None;
    }
}
