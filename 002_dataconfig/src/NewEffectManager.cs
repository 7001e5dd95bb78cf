using System;
using System.Collections.Generic;
using Best;
using dataconfig;
using Framework;
using LuaInterface;
using NS_Actor;
using NS_DataCenter;
using UnityEngine;
/// <summary>
/// Static manager for pooled effects. Each effect from CreateEffect goes into the in-use set and,
/// unless bForce is set, is counted in its limit bucket. RecoverEffect undoes both and returns the
/// effect to the cache.
/// </summary>
public class NewEffectManager
{
	/// <summary>
	/// Binds lazily to the global effect cache. After a pool clear, the callback empties the in-use
	/// set and drops the reference, so the next access fetches the cache again and registers the
	/// callback again. Effects handed out before the clear are then rejected by RecoverEffect.
	/// </summary>
	private static Best.ObjectCache<NewEffectManager.PauseEffectInfo, GameObject> EffectCache
	{
		get
		{
			bool cacheIsNull = NewEffectManager.m_effectCache == null;
			if (cacheIsNull)
			{
				NewEffectManager.m_effectCache = GlobalAssetCacheMgr.Instance.EffecetInfoCache;
				NewEffectManager.m_effectCache.AddPoolClearCB(delegate
				{
					HashSet<NewEffectManager.PauseEffectInfo> useEffectSet = NewEffectManager.m_useEffectSet;
					if (useEffectSet != null)
					{
						useEffectSet.Clear();
					}
					NewEffectManager.EffectNum = 0;
					NewEffectManager.OtherHitEffectNum = 0;
					NewEffectManager.HeroHitEffectNum = 0;
					NewEffectManager.m_effectCache = null;
				});
			}
			return NewEffectManager.m_effectCache;
		}
	}
	/// <summary>
	/// Root for parked and unattached effects. DontDestroyOnLoad keeps it across scene loads. If it
	/// is destroyed, Unity's null check makes it get created again.
	/// </summary>
	public static Transform EffectParent
	{
		get
		{
			bool parentIsNull = NewEffectManager.m_effectParent == null;
			if (parentIsNull)
			{
				GameObject gameObject = new GameObject("EffectPool");
				UnityEngine.Object.DontDestroyOnLoad(gameObject);
				NewEffectManager.m_effectParent = gameObject.transform;
			}
			return NewEffectManager.m_effectParent;
		}
	}
	private static HashSet<NewEffectManager.PauseEffectInfo> UseEffectSet
	{
		get
		{
			bool setIsNull = NewEffectManager.m_useEffectSet == null;
			if (setIsNull)
			{
				NewEffectManager.m_useEffectSet = new HashSet<NewEffectManager.PauseEffectInfo>();
			}
			return NewEffectManager.m_useEffectSet;
		}
	}
	/// <summary>
	/// Only the two hit buckets follow quality. EffectLimit keeps its field value.
	/// </summary>
	public static void OnQualityChange()
	{
		NewEffectManager.HeroHitEffectLimit = (int)QualitySettingMgr.GetSelfHitEffectMaxNum();
		NewEffectManager.OtherHitEffectLimit = (int)QualitySettingMgr.GetOtherHitEffectMaxNum();
	}
	/// <summary>
	/// Only broadcasts. Counters and the in-use set are not touched here.
	/// </summary>
	public static void Clear()
	{
		Messenger.Broadcast("MSG_NEWEFFECTMGR_CLEAR");
	}
	public static void CleanAllNoRefAsset()
	{
		bool cacheIsNull = NewEffectManager.EffectCache == null;
		if (!cacheIsNull)
		{
			NewEffectManager.EffectCache.CleanAllNoRefAsset();
		}
	}
	/// <summary>
	/// Only infos from CreateEffect that are still in use are accepted. A second recover of the
	/// same info logs an error instead of decrementing twice or returning it to the cache twice.
	/// </summary>
	public static void RecoverEffect(NewEffectManager.PauseEffectInfo info, string effName)
	{
		bool infoIsNull = info == null;
		if (infoIsNull)
		{
			Debug.LogErrorFormat("Logic Error : The info is null ! Please check code!", new object[0]);
		}
		else
		{
			bool isInUse = NewEffectManager.UseEffectSet.Contains(info);
			if (isInUse)
			{
				NewEffectManager.UseEffectSet.Remove(info);
				// Decrement only when CreateEffect incremented, which depends on the same bForce
				// test.
				bool notForced = !info.bForce;
				if (notForced)
				{
					NewEffectManager.SubEffectNum(info.limitType);
				}
				NewEffectManager.EffectCache.Return(info.name, info);
			}
			else
			{
				Debug.LogErrorFormat("Logic Error : Unkown source of PauseEffectInfo! Please check it!", new object[0]);
			}
		}
	}
	/// <summary>
	/// Warms the pool with num instances. All of them are taken before any is returned, so they are
	/// num distinct instances; returning each one at once would hand back the same one. Always
	/// returns true.
	/// </summary>
	public static bool PreCreatePrefabs(string strName, bool bSync = true, EnumEfType efType = EnumEfType.MONSTER, int num = 1)
	{
		List<NewEffectManager.PauseEffectInfo> list = new List<NewEffectManager.PauseEffectInfo>(num);
		for (int i = 0; i < num; i++)
		{
			NewEffectManager.PauseEffectInfo sync = NewEffectManager.EffectCache.GetSync(strName);
			sync.name = strName;
			list.Add(sync);
		}
		for (int j = 0; j < list.Count; j++)
		{
			NewEffectManager.EffectCache.Return(strName, list[j]);
		}
		list.Clear();
		return true;
	}
	public static void PreCreateEffectPrefabById(int effectId, bool isHeroUse)
	{
		// The condition is evaluated against the hero. An invalid config preloads nothing.
		EffectConfig effectCfgByCondition = GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)effectId, GameKernel.GetDataCenter().GetHero(), true);
		bool isValid = !effectCfgByCondition.Invalid();
		if (isValid)
		{
			string effectName = EffectUtils.GetEffectName(effectCfgByCondition, isHeroUse, false);
			NewEffectManager.PreCreatePrefabs(effectName, true, EnumEfType.MONSTER, 1);
		}
	}
	/// <summary>
	/// Returns null only for an empty path. With bSync the instance is placed and played at once
	/// and callback is never invoked. Otherwise the returned info is a placeholder and placement
	/// runs once the asset loads. In both cases it is counted and tracked right away, before any
	/// load.
	/// </summary>
	public static NewEffectManager.PauseEffectInfo CreateEffect(EffectPosEnum effectPos, string path, IActor caster, ActorEffectCtrl.effectData data, bool isPause, Action callback = null, bool bSync = false)
	{
		bool pathIsEmpty = string.IsNullOrEmpty(path);
		NewEffectManager.PauseEffectInfo pauseEffectInfo;
		if (pathIsEmpty)
		{
			Debug.LogErrorFormat("The effect name '{0}' is null, Please check it!", new object[]
			{
				path
			});
			pauseEffectInfo = null;
		}
		else
		{
			bool isSync = bSync;
			if (isSync)
			{
				pauseEffectInfo = NewEffectManager.EffectCache.GetSync(path);
				pauseEffectInfo.name = path;
				pauseEffectInfo.Parent = NewEffectManager.EffectParent;
				NewEffectManager.Effect_Callback(effectPos, pauseEffectInfo, caster, data, isPause);
			}
			else
			{
				pauseEffectInfo = NewEffectManager.EffectCache.GetAsync(path, delegate(NewEffectManager.PauseEffectInfo eInfo)
				{
					bool eInfoIsNull = eInfo == null;
					if (eInfoIsNull)
					{
						Debug.LogWarningFormat("PauseEffectInfo is null! path = {0}", new object[]
						{
							path
						});
						callback?.Invoke();
					}
					else
					{
						// The pool destroyed this entry before the load finished. Clean up and
						// still notify the caller.
						bool bDestroy = eInfo.bDestroy;
						if (bDestroy)
						{
							Debug.LogWarningFormat("PauseEffectInfo has been destroyed! path = {0}", new object[]
							{
								path
							});
							eInfo.PoolDestroy();
							callback?.Invoke();
						}
						else
						{
							bool pathIsEmpty = string.IsNullOrEmpty(path);
							if (pathIsEmpty)
							{
								Debug.LogErrorFormat("path is null!", new object[0]);
							}
							eInfo.name = path;
							eInfo.Parent = NewEffectManager.EffectParent;
							// bCache means RecoverEffect returned it before the load finished, so
							// it must not be placed or played.
							bool bCache = eInfo.bCache;
							if (bCache)
							{
								callback?.Invoke();
							}
							else
							{
								NewEffectManager.Effect_Callback(effectPos, eInfo, caster, data, isPause);
								callback?.Invoke();
							}
						}
					}
				});
				pauseEffectInfo.name = path;
			}
			bool infoIsNull = pauseEffectInfo == null;
			if (infoIsNull)
			{
				Debug.LogErrorFormat("Logic Error : The info is null! path = {0}", new object[]
				{
					path
				});
			}
			else
			{
				// Forced effects bypass the counters. RecoverEffect checks the same flag.
				bool notForced = !pauseEffectInfo.bForce;
				if (notForced)
				{
					NewEffectManager.AddEffectNum(pauseEffectInfo.limitType);
				}
			}
			NewEffectManager.UseEffectSet.Add(pauseEffectInfo);
		}
		return pauseEffectInfo;
	}
	/// <summary>
	/// Positions by mode and then hands the transform to data.callBack. Any other effectPos only
	/// gets the callback.
	/// </summary>
	public static void Effect_Callback(EffectPosEnum effectPos, NewEffectManager.PauseEffectInfo info, IActor caster, ActorEffectCtrl.effectData data, bool isPause)
	{
		bool toActor = effectPos == EffectPosEnum.TO_ACTOR;
		if (toActor)
		{
			NewEffectManager.Effect2Actor_Callback(info, caster, data, isPause);
		}
		else
		{
			bool toPos = effectPos == EffectPosEnum.TO_POS;
			if (toPos)
			{
				NewEffectManager.Effect2Pos_Callback(info, data, isPause);
			}
		}
		bool hasCallBack = data.callBack != null;
		if (hasCallBack)
		{
			data.callBack(info.transform);
		}
	}
	/// <summary>
	/// Place, then play, then pause. A paused effect is therefore reset to its first frame before
	/// it freezes.
	/// </summary>
	public static void Effect2Actor_Callback(NewEffectManager.PauseEffectInfo info, IActor caster, ActorEffectCtrl.effectData data, bool isPause)
	{
		NewEffectManager.RefreshEffect2Actor(info.transform, caster, data);
		NewEffectManager.PlayEffect(info, true);
		bool shouldPause = isPause;
		if (shouldPause)
		{
			NewEffectManager.RefreshEffectObj(info, isPause, true);
		}
	}
	/// <summary>
	/// Attaches to the hang point. If the spine bone is missing, the root bone is used instead,
	/// raised by offsetPos in caster space. For example, an unrotated caster at scale 2 gives a
	/// local position of (0,3,0).
	/// </summary>
	public static void RefreshEffect2Actor(Transform trans, IActor caster, ActorEffectCtrl.effectData data)
	{
		bool transIsNull = trans == null;
		if (!transIsNull)
		{
			bool usedRootFallback = false;
			Transform transform = null;
			bool isRootHang = data.hangPoint == EnumBone.eRoot;
			bool useActorRoot = isRootHang;
			if (useActorRoot)
			{
				transform = caster.transForm;
			}
			else
			{
				transform = caster.AvatarDataCtrl.GetTransformByEnum(data.hangPoint);
				bool spineMissing = transform == null && data.hangPoint == EnumBone.eBipSpine1;
				if (spineMissing)
				{
					transform = caster.AvatarDataCtrl.GetTransformByEnum(EnumBone.eRoot);
					usedRootFallback = (transform != null);
				}
			}
			// If no bone is found, the effect sits under the pool root with zero local position.
			trans.parent = ((transform != null) ? transform : NewEffectManager.EffectParent);
			Vector3 vector = Vector3.zero;
			bool applyOffset = usedRootFallback;
			if (applyOffset)
			{
				vector = caster.transForm.TransformPoint(NewEffectManager.offsetPos) - caster.transForm.position;
			}
			trans.localPosition = vector;
			trans.localEulerAngles = Vector3.zero;
			trans.localScale = Vector3.one;
			bool bOnlyFollowPos = data.bOnlyFollowPos;
			// Detached after placement, so it keeps the pose from the hang point at spawn but does
			// not follow it later.
			if (bOnlyFollowPos)
			{
				trans.parent = NewEffectManager.EffectParent;
			}
			// With exactly one child, the rotation goes on that child and the root stays aligned
			// with the bone. offsetAngle adds to the current world angles, so with a zero
			// worldAngle it adds to the inherited rotation.
			bool hasOneChild = trans.childCount == 1;
			if (hasOneChild)
			{
				bool hasWorldAngle = data.worldAngle != Vector3.zero;
				if (hasWorldAngle)
				{
					trans.GetChild(0).eulerAngles = data.worldAngle;
				}
				bool hasOffsetAngle = data.offsetAngle != Vector3.zero;
				if (hasOffsetAngle)
				{
					trans.GetChild(0).eulerAngles += data.offsetAngle;
				}
			}
			else
			{
				bool hasWorldAngle = data.worldAngle != Vector3.zero;
				if (hasWorldAngle)
				{
					trans.eulerAngles = data.worldAngle;
				}
				bool hasOffsetAngle = data.offsetAngle != Vector3.zero;
				if (hasOffsetAngle)
				{
					trans.eulerAngles += data.offsetAngle;
				}
			}
			// Pulls the effect toward the camera by cameraOffset but keeps only half of the
			// vertical part. For example, direction (0,0.6,0.8) with offset 2 gives (0,1.2,1.6),
			// which moves it by (0,0.6,1.6).
			Camera mainCamera = ThirdPersonCameraHall.mainCamera;
			bool hasMainCamera = mainCamera != null;
			if (hasMainCamera)
			{
				Vector3 vector2 = (mainCamera.transform.position - trans.position).normalized * data.cameraOffset;
				trans.position += vector2 - new Vector3(0f, vector2.y / 2f, 0f);
			}
		}
	}
	public static void Effect2Pos_Callback(NewEffectManager.PauseEffectInfo info, ActorEffectCtrl.effectData data, bool isPause)
	{
		NewEffectManager.RefreshEffect2Pos(info.transform, data);
		NewEffectManager.PlayEffect(info, true);
		bool shouldPause = isPause;
		if (shouldPause)
		{
			NewEffectManager.RefreshEffectObj(info, isPause, true);
		}
	}
	/// <summary>
	/// World placement under the pool root. Angles win over dir. With no angles, the effect faces
	/// along data.dir from data.pos.
	/// </summary>
	public static void RefreshEffect2Pos(Transform trans, ActorEffectCtrl.effectData data)
	{
		bool transIsNull = trans == null;
		if (!transIsNull)
		{
			trans.parent = NewEffectManager.EffectParent;
			trans.position = data.pos;
			trans.localScale = Vector3.one;
			bool hasAngle = data.worldAngle != Vector3.zero || data.offsetAngle != Vector3.zero;
			if (hasAngle)
			{
				bool hasOneChild = trans.childCount == 1;
				if (hasOneChild)
				{
					bool hasWorldAngle = data.worldAngle != Vector3.zero;
					if (hasWorldAngle)
					{
						trans.GetChild(0).eulerAngles = data.worldAngle;
					}
					bool hasOffsetAngle = data.offsetAngle != Vector3.zero;
					if (hasOffsetAngle)
					{
						trans.GetChild(0).eulerAngles += data.offsetAngle;
					}
				}
				else
				{
					bool hasWorldAngle = data.worldAngle != Vector3.zero;
					if (hasWorldAngle)
					{
						trans.eulerAngles = data.worldAngle;
					}
					bool hasOffsetAngle = data.offsetAngle != Vector3.zero;
					if (hasOffsetAngle)
					{
						trans.eulerAngles += data.offsetAngle;
					}
				}
			}
			else
			{
				trans.LookAt(data.dir + data.pos, Vector3.up);
			}
		}
	}
	/// <summary>
	/// ShowEffetct false blocks only playing, never stopping. Animators restart at time 0 from the
	/// state hash taken in Init. Particle objects are activated before Play because stopping
	/// deactivates them.
	/// </summary>
	public static void PlayEffect(NewEffectManager.PauseEffectInfo pei, bool bPlay)
	{
		bool peiIsNull = pei == null;
		if (!peiIsNull)
		{
			bool transformIsNull = pei.transform == null;
			if (!transformIsNull)
			{
				bool playBlocked = !NewEffectManager.ShowEffetct & bPlay;
				if (!playBlocked)
				{
					if (bPlay)
					{
						bool hasAnimators = pei.animators != null;
						if (hasAnimators)
						{
							for (int i = 0; i < pei.animators.Length; i++)
							{
								pei.animators[i].enabled = true;
								pei.animators[i].speed = 1f;
								bool isActiveAndEnabled = pei.animators[i].isActiveAndEnabled;
								if (isActiveAndEnabled)
								{
									pei.animators[i].Play(pei.animatorHashVal[i], 0, 0f);
								}
							}
						}
						bool hasAnimations = pei.animations != null;
						if (hasAnimations)
						{
							for (int j = 0; j < pei.animations.Length; j++)
							{
								pei.animations[j].Play();
							}
						}
						bool hasParticleSystems = pei.particleSystems != null;
						if (hasParticleSystems)
						{
							for (int k = 0; k < pei.particleSystems.Length; k++)
							{
								bool isInactive = !pei.particleSystems[k].gameObject.activeSelf;
								if (isInactive)
								{
									pei.particleSystems[k].gameObject.SetActive(true);
								}
								pei.particleSystems[k].Play();
							}
						}
						bool hasTrailRenderers = pei.trailRenderers != null;
						if (hasTrailRenderers)
						{
							for (int l = 0; l < pei.trailRenderers.Length; l++)
							{
								bool rendererIsNull = pei.trailRenderers[l] == null;
								if (!rendererIsNull)
								{
									pei.trailRenderers[l].enabled = true;
								}
							}
						}
						bool hasMeshRenderers = pei.meshRenderers != null;
						if (hasMeshRenderers)
						{
							for (int m = 0; m < pei.meshRenderers.Length; m++)
							{
								bool rendererIsNull = pei.meshRenderers[m] == null;
								if (!rendererIsNull)
								{
									pei.meshRenderers[m].enabled = true;
								}
							}
						}
						bool hasSkinMeshRenderers = pei.skinMeshRenderers != null;
						if (hasSkinMeshRenderers)
						{
							for (int n = 0; n < pei.skinMeshRenderers.Length; n++)
							{
								bool rendererIsNull = pei.skinMeshRenderers[n] == null;
								if (!rendererIsNull)
								{
									bool isInactive = !pei.skinMeshRenderers[n].gameObject.activeSelf;
									if (isInactive)
									{
										pei.skinMeshRenderers[n].gameObject.SetActive(true);
									}
									pei.skinMeshRenderers[n].enabled = true;
								}
							}
						}
					}
					else
					{
						bool hasAnimators = pei.animators != null;
						if (hasAnimators)
						{
							for (int i = 0; i < pei.animators.Length; i++)
							{
								pei.animators[i].enabled = false;
								pei.animators[i].speed = 0f;
							}
						}
						bool hasAnimations = pei.animations != null;
						if (hasAnimations)
						{
							for (int j = 0; j < pei.animations.Length; j++)
							{
								pei.animations[j].Stop();
							}
						}
						bool hasParticleSystems = pei.particleSystems != null;
						if (hasParticleSystems)
						{
							for (int k = 0; k < pei.particleSystems.Length; k++)
							{
								pei.particleSystems[k].Stop();
								pei.particleSystems[k].gameObject.SetActive(false);
							}
						}
						bool hasTrailRenderers = pei.trailRenderers != null;
						if (hasTrailRenderers)
						{
							for (int l = 0; l < pei.trailRenderers.Length; l++)
							{
								bool rendererIsNull = pei.trailRenderers[l] == null;
								if (!rendererIsNull)
								{
									pei.trailRenderers[l].enabled = false;
								}
							}
						}
						bool hasMeshRenderers = pei.meshRenderers != null;
						if (hasMeshRenderers)
						{
							for (int m = 0; m < pei.meshRenderers.Length; m++)
							{
								bool rendererIsNull = pei.meshRenderers[m] == null;
								if (!rendererIsNull)
								{
									pei.meshRenderers[m].enabled = false;
								}
							}
						}
						bool hasSkinMeshRenderers = pei.skinMeshRenderers != null;
						if (hasSkinMeshRenderers)
						{
							for (int n = 0; n < pei.skinMeshRenderers.Length; n++)
							{
								bool rendererIsNull = pei.skinMeshRenderers[n] == null;
								if (!rendererIsNull)
								{
									pei.skinMeshRenderers[n].enabled = false;
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// state true pauses: animator speed 0, particle objects inactive, trails off. False resumes.
	/// With ShowEffetct false, resuming is skipped but pausing still runs. Mesh renderers change
	/// only when isNeedMesh is set.
	/// </summary>
	public static void RefreshEffectObj(NewEffectManager.PauseEffectInfo pei, bool state, bool isNeedMesh = false)
	{
		bool peiIsNull = pei == null;
		if (!peiIsNull)
		{
			bool peiIsNullAgain = pei == null;
			if (!peiIsNullAgain)
			{
				bool resumeBlocked = !state && !NewEffectManager.ShowEffetct;
				if (!resumeBlocked)
				{
					bool hasPei = pei != null;
					if (hasPei)
					{
						bool hasAnimators = pei.animators != null;
						if (hasAnimators)
						{
							for (int i = 0; i < pei.animators.Length; i++)
							{
								pei.animators[i].speed = (state ? 0f : 1f);
							}
						}
						bool hasParticleSystems = pei.particleSystems != null;
						if (hasParticleSystems)
						{
							for (int j = 0; j < pei.particleSystems.Length; j++)
							{
								bool shouldPause = state;
								if (shouldPause)
								{
									pei.particleSystems[j].gameObject.SetActive(false);
								}
								else
								{
									pei.particleSystems[j].gameObject.SetActive(true);
								}
							}
						}
						bool hasTrailRenderers = pei.trailRenderers != null;
						if (hasTrailRenderers)
						{
							for (int k = 0; k < pei.trailRenderers.Length; k++)
							{
								pei.trailRenderers[k].enabled = !state;
							}
						}
						bool refreshMesh = isNeedMesh && pei.meshRenderers != null;
						if (refreshMesh)
						{
							for (int l = 0; l < pei.meshRenderers.Length; l++)
							{
								pei.meshRenderers[l].enabled = !state;
							}
							for (int l = 0; l < pei.skinMeshRenderers.Length; l++)
							{
								pei.skinMeshRenderers[l].enabled = !state;
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Non-hit effects always use the Normal bucket. A hit effect with no owner counts as OtherHit.
	/// </summary>
	public static EffectLimitType GetEffectLimitType(EffectExtraData extraData = null, IActor actorOwner = null)
	{
		bool notHitEffect = extraData == null || !extraData.bHitEffect;
		EffectLimitType result;
		if (notHitEffect)
		{
			result = EffectLimitType.Normal;
		}
		else
		{
			bool ownerIsNull = actorOwner == null;
			if (ownerIsNull)
			{
				result = EffectLimitType.OtherHit;
			}
			else
			{
				bool isHero = actorOwner.IsHero;
				if (isHero)
				{
					result = EffectLimitType.HeroHit;
				}
				else
				{
					result = EffectLimitType.OtherHit;
				}
			}
		}
		return result;
	}
	public static bool IsOutEffectNum(EffectExtraData extraData = null, IActor actorOwner = null)
	{
		return NewEffectManager.IsOutEffectNum(NewEffectManager.GetEffectLimitType(extraData, actorOwner));
	}
	/// <summary>
	/// A bucket is full when its count reaches its limit. Unknown types always count as full.
	/// </summary>
	public static bool IsOutEffectNum(EffectLimitType type)
	{
		EffectLimitType effectLimitType = type;
		bool result;
		if (effectLimitType != EffectLimitType.Normal)
		{
			if (effectLimitType != EffectLimitType.HeroHit)
			{
				if (effectLimitType != EffectLimitType.OtherHit)
				{
					result = true;
				}
				else
				{
					result = (NewEffectManager.OtherHitEffectNum >= NewEffectManager.OtherHitEffectLimit);
				}
			}
			else
			{
				result = (NewEffectManager.HeroHitEffectNum >= NewEffectManager.HeroHitEffectLimit);
			}
		}
		else
		{
			result = (NewEffectManager.EffectNum >= NewEffectManager.EffectLimit);
		}
		return result;
	}
	/// <summary>
	/// The count is clamped to the limit. For example, with limit 3, five creates leave 3, and five
	/// recovers then bring it down to 0.
	/// </summary>
	public static void AddEffectNum(EffectLimitType limitType = EffectLimitType.Normal)
	{
		EffectLimitType effectLimitType = limitType;
		if (effectLimitType != EffectLimitType.Normal)
		{
			if (effectLimitType != EffectLimitType.HeroHit)
			{
				if (effectLimitType == EffectLimitType.OtherHit)
				{
					NewEffectManager.OtherHitEffectNum++;
					bool overLimit = NewEffectManager.OtherHitEffectNum > NewEffectManager.OtherHitEffectLimit;
					if (overLimit)
					{
						NewEffectManager.OtherHitEffectNum = NewEffectManager.OtherHitEffectLimit;
					}
				}
			}
			else
			{
				NewEffectManager.HeroHitEffectNum++;
				bool overLimit = NewEffectManager.HeroHitEffectNum > NewEffectManager.HeroHitEffectLimit;
				if (overLimit)
				{
					NewEffectManager.HeroHitEffectNum = NewEffectManager.HeroHitEffectLimit;
				}
			}
		}
		else
		{
			NewEffectManager.EffectNum++;
			bool overLimit = NewEffectManager.EffectNum > NewEffectManager.EffectLimit;
			if (overLimit)
			{
				NewEffectManager.EffectNum = NewEffectManager.EffectLimit;
			}
		}
	}
	/// <summary>
	/// Floors at 0 so extra recovers cannot go negative.
	/// </summary>
	public static void SubEffectNum(EffectLimitType limitType = EffectLimitType.Normal)
	{
		EffectLimitType effectLimitType = limitType;
		if (effectLimitType != EffectLimitType.Normal)
		{
			if (effectLimitType != EffectLimitType.HeroHit)
			{
				if (effectLimitType == EffectLimitType.OtherHit)
				{
					NewEffectManager.OtherHitEffectNum--;
					bool belowZero = NewEffectManager.OtherHitEffectNum < 0;
					if (belowZero)
					{
						NewEffectManager.OtherHitEffectNum = 0;
					}
				}
			}
			else
			{
				NewEffectManager.HeroHitEffectNum--;
				bool belowZero = NewEffectManager.HeroHitEffectNum < 0;
				if (belowZero)
				{
					NewEffectManager.HeroHitEffectNum = 0;
				}
			}
		}
		else
		{
			NewEffectManager.EffectNum--;
			bool belowZero = NewEffectManager.EffectNum < 0;
			if (belowZero)
			{
				NewEffectManager.EffectNum = 0;
			}
		}
	}
	/// <summary>
	/// Tints shared materials, which are assets. Every object using the same material changes, not
	/// just this instance. Only material names listed in m_modifyColorEffectCfgDict are tinted, and
	/// only IsGreenChannel fills that dictionary.
	/// </summary>
	public static void ChangeEffectColorByChannel(UnityEngine.Object inst)
	{
		bool hasInst = inst != null;
		if (hasInst)
		{
			GameObject gameObject = inst as GameObject;
			bool isGameObject = gameObject != null;
			if (isGameObject)
			{
				Renderer[] componentsInChildren = gameObject.GetComponentsInChildren<Renderer>();
				foreach (Renderer renderer in componentsInChildren)
				{
					Material[] sharedMaterials = renderer.sharedMaterials;
					for (int j = 0; j < sharedMaterials.Length; j++)
					{
						bool isListed = sharedMaterials[j] != null && NewEffectManager.m_modifyColorEffectCfgDict.ContainsKey(sharedMaterials[j].name);
						if (isListed)
						{
							sharedMaterials[j].SetColor("_TintColor", new Color(0f, 1f, 0f, 0.5f));
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Checked once and cached. On the two listed package identifiers, it loads the names of
	/// materials to tint and skips duplicate names.
	/// </summary>
	public static bool IsGreenChannel()
	{
		bool notChecked = !NewEffectManager.greenChannelCheckedFlag;
		if (notChecked)
		{
			NewEffectManager.greenChannelCheckedFlag = true;
			bool isGreenPackage = Application.identifier == "com.ixrinia.mrd.yjcq.m4399" || Application.identifier == "com.ixrinia.mrd.yjcq.aligames";
			if (isGreenPackage)
			{
				NewEffectManager.isGreenChannel = true;
				ModifyColorEffectConfigArray modifyColorEftArray = ResBinData.Instance.GetModifyColorEftArray();
				for (int i = 0; i < modifyColorEftArray.items.Count; i++)
				{
					bool isNewName = !NewEffectManager.m_modifyColorEffectCfgDict.ContainsKey(modifyColorEftArray.items[i].info);
					if (isNewName)
					{
						NewEffectManager.m_modifyColorEffectCfgDict.Add(modifyColorEftArray.items[i].info, true);
					}
				}
			}
		}
		return NewEffectManager.isGreenChannel;
	}
	/// <summary>
	/// Decides whether an effect bypasses the limits. A null owner never does. A hit effect is
	/// forced only when it lands on a non-hero and its caster is the hero or belongs to the hero. A
	/// non-hit effect is forced for owners that are the hero or belong to the hero, and for
	/// monsters of type 7 or bosses.
	/// </summary>
	public static bool IsForceCreateEffect(IActor actorOwner, EffectExtraData extraData = null)
	{
		bool ownerIsNull = actorOwner == null;
		bool result;
		if (ownerIsNull)
		{
			result = false;
		}
		else
		{
			bool isHitEffect = extraData != null && extraData.bHitEffect;
			if (isHitEffect)
			{
				bool isHero = actorOwner.IsHero;
				if (isHero)
				{
					result = false;
				}
				else
				{
					IActor actor = LevelActorMgr.Instance.GetActor(extraData.casterID);
					bool casterIsHeroSide = LevelActorMgr.Instance.IsHeroOrBelongHero(actor);
					if (casterIsHeroSide)
					{
						result = true;
					}
					else
					{
						result = false;
					}
				}
			}
			else
			{
				bool ownerIsHeroSide = LevelActorMgr.Instance.IsHeroOrBelongHero(actorOwner);
				if (ownerIsHeroSide)
				{
					result = true;
				}
				else
				{
					bool isMonster = actorOwner.IsMonster;
					if (isMonster)
					{
						NS_Monster.Monster monster = actorOwner as NS_Monster.Monster;
						bool isForcedMonster = monster.GetMonsterData().IsMonsterType(7u) || monster.IsBoss();
						if (isForcedMonster)
						{
							return true;
						}
					}
					result = false;
				}
			}
		}
		return result;
	}
	[NoToLua]
	public static bool IsCanShowEffect(IActor actorOwner)
	{
		// actorOwner must not be null because it is dereferenced directly. Effects show only when
		// the owner wants them and its avatar exists and is visible.
		bool notNeeded = !actorOwner.IsNeedShowEffect();
		bool result;
		if (notNeeded)
		{
			result = false;
		}
		else
		{
			bool avatarIsNull = actorOwner.AvatarDataCtrl == null;
			if (avatarIsNull)
			{
				result = false;
			}
			else
			{
				bool isInvisible = !actorOwner.AvatarDataCtrl.IsVisilbe();
				result = (!isInvisible && true);
			}
		}
		return result;
	}
	/// <summary>
	/// Hero is checked before player. Null and all other actors map to MONSTER.
	/// </summary>
	public static EnumEfType GetEfType(IActor mActor)
	{
		bool actorIsNull = mActor == null;
		EnumEfType result;
		if (actorIsNull)
		{
			result = EnumEfType.MONSTER;
		}
		else
		{
			bool isHero = mActor.IsHero;
			if (isHero)
			{
				result = EnumEfType.HERO;
			}
			else
			{
				bool isPlayer = mActor.IsPlayer;
				if (isPlayer)
				{
					result = EnumEfType.PLAYER;
				}
				else
				{
					result = EnumEfType.MONSTER;
				}
			}
		}
		return result;
	}
	/// <summary>
	/// False blocks playing and resuming but not stopping or pausing.
	/// </summary>
	public static bool ShowEffetct = true;
	public static int EffectNum = 0;
	/// <summary>
	/// Starting caps. The two hit limits are overwritten by OnQualityChange.
	/// </summary>
	public static int EffectLimit = 4;
	public static int OtherHitEffectNum = 0;
	public static int OtherHitEffectLimit = 3;
	public static int HeroHitEffectNum = 0;
	public static int HeroHitEffectLimit = 3;
	private static Best.ObjectCache<NewEffectManager.PauseEffectInfo, GameObject> m_effectCache;
	private static Transform m_effectParent;
	private static HashSet<NewEffectManager.PauseEffectInfo> m_useEffectSet;
	/// <summary>
	/// Used only for the spine-to-root fallback.
	/// </summary>
	private static Vector3 offsetPos = new Vector3(0f, 1.5f, 0f);
	private const string channelString_4399 = "com.ixrinia.mrd.yjcq.m4399";
	private const string channelString_uc = "com.ixrinia.mrd.yjcq.aligames";
	private static bool isGreenChannel = false;
	private static bool greenChannelCheckedFlag = false;
	private static Dictionary<string, bool> m_modifyColorEffectCfgDict = new Dictionary<string, bool>();
	/// <summary>
	/// One pooled effect instance. Play, pause, mesh and parent settings are stored even before the
	/// asset arrives, and Init replays them, so calls made during loading take effect once it
	/// loads.
	/// </summary>
	public class PauseEffectInfo : ObjectCache<NewEffectManager.PauseEffectInfo, GameObject>.ITOjectCache, Best_Pool.IPoolSpawn, Best_Pool.IPoolDestroy
	{
		/// <summary>
		/// The setter reparents at once if the instance exists. Otherwise the value is kept until
		/// Init.
		/// </summary>
		public Transform Parent
		{
			get
			{
				return this.parent;
			}
			set
			{
				this.parent = value;
				bool transformIsNull = this.transform == null;
				if (!transformIsNull)
				{
					this.transform.parent = this.parent;
				}
			}
		}
		public Vector3 LocalPosition
		{
			get
			{
				bool transformIsNull = this.transform == null;
				Vector3 result;
				if (transformIsNull)
				{
					result = UtilTool.VECTOR3_DEFALUT;
				}
				else
				{
					result = this.transform.localPosition;
				}
				return result;
			}
			set
			{
				bool transformIsNull = this.transform == null;
				if (!transformIsNull)
				{
					this.transform.localPosition = value;
				}
			}
		}
		public Vector3 Position
		{
			get
			{
				bool transformIsNull = this.transform == null;
				Vector3 result;
				if (transformIsNull)
				{
					result = UtilTool.VECTOR3_DEFALUT;
				}
				else
				{
					result = this.transform.position;
				}
				return result;
			}
			set
			{
				bool transformIsNull = this.transform == null;
				if (!transformIsNull)
				{
					this.transform.position = value;
				}
			}
		}
		/// <summary>
		/// Runs when the asset arrives. The root is activated first so animators can report their
		/// state. State hashes are taken only for active animators, and inactive ones keep 0.
		/// Components are collected including inactive ones.
		/// </summary>
		public void Init()
		{
			bool isInactive = !this.transform.gameObject.activeSelf;
			if (isInactive)
			{
				this.transform.gameObject.SetActive(true);
			}
			this.animators = this.transform.GetComponentsInChildren<Animator>(true);
			this.animatorHashVal = new int[this.animators.Length];
			for (int i = 0; i < this.animators.Length; i++)
			{
				bool activeSelf = this.animators[i].gameObject.activeSelf;
				if (activeSelf)
				{
					this.animatorHashVal[i] = this.animators[i].GetCurrentAnimatorStateInfo(0).fullPathHash;
				}
			}
			this.animations = this.transform.GetComponentsInChildren<Animation>(true);
			this.particleSystems = this.transform.GetComponentsInChildren<ParticleSystem>(true);
			this.trailRenderers = this.transform.GetComponentsInChildren<TrailRenderer>(true);
			this.meshRenderers = this.transform.GetComponentsInChildren<MeshRenderer>(true);
			this.skinMeshRenderers = this.transform.GetComponentsInChildren<SkinnedMeshRenderer>(true);
			bool onGreenChannel = NewEffectManager.IsGreenChannel();
			if (onGreenChannel)
			{
				NewEffectManager.ChangeEffectColorByChannel(this.transform.gameObject);
			}
			// Self-assignment applies the stored parent to the new transform.
			this.Parent = this.Parent;
			this.LocalPosition = UtilTool.VECTOR3_DEFALUT;
			// Play runs before RefreshEffectObj so that a stored pause wins over play.
			this.PlayEffect(this.bPlay);
			this.RefreshEffectObj(this.bState, this.bMesh);
		}
		/// <summary>
		/// Reset on reuse so a reissued instance is not treated as parked or destroyed.
		/// </summary>
		public void PoolSpawn()
		{
			this.bCache = false;
			this.bDestroy = false;
		}
		/// <summary>
		/// bDestroy makes a later AssignAsset destroy the arriving object, and makes CreateEffect's
		/// load callback skip placement.
		/// </summary>
		public void PoolDestroy()
		{
			bool hasTransform = this.transform != null;
			if (hasTransform)
			{
				UnityEngine.Object.Destroy(this.transform.gameObject);
			}
			this.bDestroy = true;
			this.transform = null;
		}
		public void AssignAsset(GameObject o)
		{
			bool assetIsNull = o == null;
			if (!assetIsNull)
			{
				bool isDestroyed = this.bDestroy;
				if (isDestroyed)
				{
					UnityEngine.Object.Destroy(o);
				}
				else
				{
					this.transform = o.transform;
					this.Init();
				}
			}
		}
		public bool HasAssign()
		{
			return this.transform != null;
		}
		/// <summary>
		/// Parks the instance far away under the pool root, stopped. bCache tells a pending load
		/// callback not to place it.
		/// </summary>
		public void ReturnCache()
		{
			this.bCache = true;
			this.Parent = NewEffectManager.EffectParent;
			this.LocalPosition = UtilTool.VECTOR3_FARAWAY;
			this.PlayEffect(false);
		}
		public void RefreshEffectObj(bool state, bool isNeedMesh = false)
		{
			this.bState = state;
			this.bMesh = isNeedMesh;
			bool transformIsNull = this.transform == null;
			if (!transformIsNull)
			{
				NewEffectManager.RefreshEffectObj(this, state, isNeedMesh);
			}
		}
		public void PlayEffect(bool bPlay)
		{
			this.bPlay = bPlay;
			bool transformIsNull = this.transform == null;
			if (!transformIsNull)
			{
				NewEffectManager.PlayEffect(this, bPlay);
			}
		}
		public string name = "";
		public EnumEfType mParrentType = EnumEfType.MONSTER;
		/// <summary>
		/// Creating an info reads EffectParent, which creates the pool root if needed.
		/// </summary>
		private Transform parent = NewEffectManager.EffectParent;
		public bool bCache;
		public bool bPlay;
		public bool bState;
		public bool bMesh;
		public bool bDestroy;
		public bool bForce;
		public EffectExtraData extraData;
		public EffectLimitType limitType;
		public Transform transform;
		public Animator[] animators;
		public Animation[] animations;
		public int[] animatorHashVal;
		public ParticleSystem[] particleSystems;
		public TrailRenderer[] trailRenderers;
		public MeshRenderer[] meshRenderers;
		public SkinnedMeshRenderer[] skinMeshRenderers;
	}
}
