/*
 * Base class for level triggers, with helpers that tell whether a collider belongs to the player,
 * by its Player tag, or to a monster whose base type is 10, plus a proximity test against the
 * tagged player's MOC character controller. _otherCollider is shared state: IsHeroInTriggerArea or
 * SetCollider stores a collider, and GetController hands back that collider's parent object.
 */
using UnityEngine;

public class TriggerBehaviour : MonoBehaviour
{
	private Collider _otherCollider;


    /// <intro> 
    /// 区域触发模式时, 获取玩家是否在区域中
    /// </intro>
	protected bool IsHeroInTriggerArea()
	{
		bool bInArea = false;
		GameObject player = GameObject.FindGameObjectWithTag("Player");
		Collider curCollider = gameObject.GetComponent<Collider>();

		if (player == null || curCollider == null)
		{
			if (curCollider != null)
				curCollider.enabled = false;
			return bInArea;
		}

		Transform mocTransform = player.transform.Find("MOC");
		if (mocTransform == null)
		{
			curCollider.enabled = false;
			return bInArea;
		}

		// The collider is enabled only for the bounds test and is disabled again on every return
		// path below.
		if (curCollider.enabled == false)
		{
			curCollider.enabled = true;
		}

		CharacterController ch = mocTransform.GetComponent<CharacterController>();
		if (ch == null)
		{
			curCollider.enabled = false;
			return bInArea;
		}

		Vector3 curColliderPt = curCollider.ClosestPointOnBounds(player.transform.position);
		// Inside when the player's position is closer to this collider's bounds than the
		// controller radius: with radius 0.5, a closest point 0.3 away counts, one 0.6 away does
		// not.
		if (Vector3.Distance(player.transform.position, curColliderPt) < ch.radius)
		{
			bInArea = true;
			_otherCollider = ch;
		}

		curCollider.enabled = false;
		return bInArea;
	}


    /// <intro> 
    /// 是否即时触发的碰撞(玩家) 
    /// </intro>
	protected bool IsHeroCollider(Collider other)
	{
		bool bResult = false;

		// 主角碰撞直接判断tag
		Transform otherMOCTransform = other.transform;
		if (otherMOCTransform != null)
		{
            // Only the tag of the hit object itself is checked, not that of its parents.
            bResult = otherMOCTransform.gameObject.CompareTag("Player");
        }

        return bResult;
	}


    /// <intro> 
    /// 判断玩家或某个玩家的玩偶是否在trigger中
    /// </intro>
    protected bool IsHero(Transform trans)
    {
        return trans != null && trans.gameObject.CompareTag("Player");
    }


    /// <intro> 
    /// 即时触发的碰撞(炮塔怪物) 
    /// </intro>
	protected bool IsTowerMonsterCollider(Collider other)
	{
		bool bResult = false;

		Transform otherMOCTransform = other.transform;
		if (otherMOCTransform != null)
		{
			NS_Actor.ActorObjectData otherADO = otherMOCTransform.GetComponent<NS_Actor.ActorObjectData>();
            if (otherADO != null)
            {
                NS_Monster.MonsterData monData = otherADO.GetActorData() as NS_Monster.MonsterData;
                if (monData != null)
                {
                    bResult = monData.m_MonsterBaseAttr.type == 10;
                }
            }
		}

		return bResult;
	}


	/// <intro>获取控制器角色</intro>
	protected GameObject GetController()
	{
		GameObject goController = null;

		if (_otherCollider != null)
		{
			// After IsHeroInTriggerArea this parent is the tagged player object that holds the MOC
			// child.
			goController = _otherCollider.transform.parent.gameObject;
		}
		return goController;
	}


	/// <intro> 手动设置一个触发碰撞 </intro>
	protected void SetCollider(Collider other)
	{
		_otherCollider = other;
	}
}
