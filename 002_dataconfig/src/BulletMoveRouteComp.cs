/*
 * Moves a bullet actor along a route object on each Update, setting its position and direction
 * from the route evaluated at Time.time. SetMoveRouteType creates the route on first use and
 * restarts it, and Update drops the route once the actor has died.
 */
using UnityEngine;

public class BulletMoveRouteComp:BaseComponent
{
    private BehaviorDesigner.Runtime.Tasks.CustomTask.BulletMoveRouteBase m_curMoveBase;

    public BulletMoveRouteComp()
    {
        m_type = ComponentType.COMP_BULLET_ROUTE_CTRL;
    }

    public override void Initialize(NS_Actor.IActor actor)
    {
        base.Initialize(actor);
    }

    public override void Uninitialize()
    {
        Reset();
        base.Uninitialize();
    }

    public override void Reset()
    {
        m_curMoveBase = null;
        base.Reset();
    }

    /// <summary>
    /// Returns true for any sqrDistNoY, so the route keeps advancing however far away the actor is.
    /// </summary>
    public override bool IsNeedUpdate(float sqrDistNoY)
    {
        return true;
    }

    public override void Update()
    {
        base.Update();
        if (GetActor() == null || m_curMoveBase == null)
        {
            return;
        }

        if (GetActor().IsDied())
        {
            StopMoveRoute();
            return;
        }

        GetActor().SetPosition(m_curMoveBase.UpdatePos(Time.time));
        GetActor().SetDir(m_curMoveBase.UpdateDir(Time.time), true);
    }

    [LuaInterface.NoToLua]
    public void SetMoveRouteType(dataconfig.MonsterProperty mp)
    {
        // The route kind is chosen only when no route exists: BulletMoveID 0 gives a straight line
        // move, and any other value gives an arc. A later call with a different BulletMoveID
        // reuses the existing object until StopMoveRoute or Reset clears it.
        if (m_curMoveBase == null)
        {
            if (mp.BulletMoveID == 0)
            {
                m_curMoveBase = new BehaviorDesigner.Runtime.Tasks.CustomTask.BulletLineMove(GetActor());
            }
            else
            {
                m_curMoveBase = new BehaviorDesigner.Runtime.Tasks.CustomTask.BulletArcMove(GetActor());
            }
        }

        m_curMoveBase.Reset(GetActor());
        m_curMoveBase.monsterProperty = mp;
        m_curMoveBase.Start();
    }

    public void StopMoveRoute()
    {
        m_curMoveBase = null;
    }

    public void Refresh()
    {
        if (m_curMoveBase != null)
        {
            m_curMoveBase.Reset(GetActor());
            m_curMoveBase.Start();
        }
    }
}
