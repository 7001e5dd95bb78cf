/*
 * Keeps a camera rig placed over a followed game object on each late update. SetFollowObject
 * caches the object's transform and picks a half height from its actor data. The per-frame step
 * moves the root only after the object moves, then aims the owner at the object's midpoint.
 */
using System;
using NS_Actor;
using UnityEngine;

public class FollowCamera : BaseCamera
{
	public GameObject m_followedObject;

	protected Transform m_followedTransform;

	protected IActor m_followActor;

	protected float m_followObjHalfHeight;

	protected Vector3 m_lastOjbectPos = Vector3.zero;

	public FollowCamera(Camera camera)
		: base(camera)
	{
	}

	public override void Initialize(GameObject obj)
	{
		base.Initialize(obj);
	}

	public override void UnInitialize()
	{
		base.UnInitialize();
		m_followedObject = null;
		m_followedTransform = null;
		m_followActor = null;
	}

	public override void LateUpdate()
	{
		base.LateUpdate();
		Update();
	}

	private void Update()
	{
		// Proceeds only when all four references are set and the object has moved since the last
		// placement.
		if (IsInvalid() && !m_lastOjbectPos.Equals(m_followedTransform.position))
		{
			m_lastOjbectPos = m_followedTransform.position;
			Vector3 position = m_lastOjbectPos + base.CameraHight + sceneDetlaPosAdjust;
			Vector3 v = m_lastOjbectPos;
			// The look target is raised by half the height, e.g. 0.9 above the object's position.
			v.y += m_followObjHalfHeight;
			m_cameraRoot.transform.position = position;
			base.OwnerObj.transform.localPosition = m_detlaPos;
			// The pending offset is used for one move and then cleared; the owner re-aims only
			// when no offset was pending.
			if (m_detlaPos == Vector3.zero)
			{
				base.OwnerObj.transform.LookAt(v);
			}
			m_detlaPos = Vector3.zero;
		}
	}

	public override void SetFollowObject(GameObject go)
	{
		if (!(go != null))
		{
			return;
		}
		m_followedObject = go;
		m_followedTransform = m_followedObject.transform;
		ActorObjectData component = go.GetComponent<ActorObjectData>();
		if (!(component != null))
		{
			return;
		}
		m_followActor = component.Actor;
		// Non-male actors get 0.85. Without ActorObjectData, the earlier half height stays.
		float halfHeight = 0.9f;
		if (m_followActor != null && m_followActor.GetActorData() != null && !m_followActor.GetActorData().IsMale)
		{
			halfHeight = 0.85f;
		}
		SetHalfHeight(halfHeight);
	}

	protected bool IsInvalid()
	{
		return !(m_followedObject == null) && !(m_followedTransform == null) && !(base.OwnerObj == null) && !(m_cameraRoot == null);
	}

	public override void SetHalfHeight(float h)
	{
		m_followObjHalfHeight = h;
	}

	public override float GetHalfHeight()
	{
		return m_followObjHalfHeight;
	}
}
