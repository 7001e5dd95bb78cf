/*
 * Pools and plays visual effects, either on actors or at world positions, through a shared object
 * cache. CreateEffect takes a PauseEffectInfo from the cache, sync or async, and places and starts
 * it through Effect_Callback. It charges the effect to one of three budgets unless it is forced,
 * and records it in a set of live effects; RecoverEffect undoes each of these steps and returns
 * the info to the cache. PauseEffectInfo collects the effect's animators, particles and renderers
 * once its asset arrives, and remembers play and pause requests so Init can replay them. Clearing
 * the cache pool resets the counters and the live set.
 */
using System;
using System.Collections.Generic;
using Best;
using dataconfig;
using Framework;
using LuaInterface;
using NS_Actor;
using NS_DataCenter;
using UnityEngine;
public class NewEffectManager
{
	/// <summary>
	/// Binds lazily to the global effect cache and registers one clear callback. When the pool is
	/// cleared, that callback empties the live set, zeroes all three counters and nulls the field,
	/// so the next access rebinds and registers the callback again.
	/// </summary>
	private static Best.ObjectCache<NewEffectManager.PauseEffectInfo, GameObject> EffectCache
	{
		get
		{
			if (NewEffectManager.m_effectCache == null)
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
	/// Root for pooled and free-floating effects, created on first use and kept across scene loads.
	/// If it is destroyed, Unity's null comparison makes the next access create a new root.
	/// </summary>
	public static Transform EffectParent
	{
		get
		{
			if (NewEffectManager.m_effectParent == null)
			{
				GameObject poolRoot = new GameObject("EffectPool");
				UnityEngine.Object.DontDestroyOnLoad(poolRoot);
				NewEffectManager.m_effectParent = poolRoot.transform;
			}
			return NewEffectManager.m_effectParent;
		}
	}
	private static HashSet<NewEffectManager.PauseEffectInfo> UseEffectSet
	{
		get
		{
			if (NewEffectManager.m_useEffectSet == null)
			{
				NewEffectManager.m_useEffectSet = new HashSet<NewEffectManager.PauseEffectInfo>();
			}
			return NewEffectManager.m_useEffectSet;
		}
	}
	/// <summary>
	/// Only the two hit budgets follow the quality settings; EffectLimit for Normal effects keeps
	/// its field value.
	/// </summary>
	public static void OnQualityChange()
	{
		NewEffectManager.HeroHitEffectLimit = (int)QualitySettingMgr.GetSelfHitEffectMaxNum();
		NewEffectManager.OtherHitEffectLimit = (int)QualitySettingMgr.GetOtherHitEffectMaxNum();
	}
	/// <summary>
	/// The clearing itself is left to listeners of the message; this method changes no state in
	/// this class.
	/// </summary>
	public static void Clear()
	{
		Messenger.Broadcast("MSG_NEWEFFECTMGR_CLEAR");
	}
	public static void CleanAllNoRefAsset()
	{
		if (NewEffectManager.EffectCache != null)
		{
			NewEffectManager.EffectCache.CleanAllNoRefAsset();
		}
	}
	/// <summary>
	/// Reverses CreateEffect. Only an info found in the live set is removed, has its budget slot
	/// released (unless it was forced) and goes back to the cache under its own name. A null or
	/// unknown info is only logged, so returning the same info twice reaches the cache once.
	/// </summary>
	public static void RecoverEffect(NewEffectManager.PauseEffectInfo info, string effName)
	{
		if (info == null)
		{
			Debug.LogErrorFormat("Logic Error : The info is null ! Please check code!", new object[0]);
		}
		else
		{
			if (NewEffectManager.UseEffectSet.Contains(info))
			{
				NewEffectManager.UseEffectSet.Remove(info);
				if (!info.bForce)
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
	public static bool PreCreatePrefabs(string strName, bool bSync = true, EnumEfType efType = EnumEfType.MONSTER, int num = 1)
	{
		// All num instances are taken out before any is returned, so each GetSync call is made
		// while the earlier copies are still out. The pool then holds them as warmed copies under
		// strName.
		List<NewEffectManager.PauseEffectInfo> list = new List<NewEffectManager.PauseEffectInfo>(num);
		for (int i = 0; i < num; i++)
		{
			NewEffectManager.PauseEffectInfo info = NewEffectManager.EffectCache.GetSync(strName);
			info.name = strName;
			list.Add(info);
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
		// Resolves the effect config for the current hero, picks the hero or non-hero asset name,
		// and warms one instance of it. An invalid config warms nothing.
		EffectConfig effectCfgByCondition = GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByCondition((uint)effectId, GameKernel.GetDataCenter().GetHero(), true);
		if (!effectCfgByCondition.Invalid())
		{
			string effectName = EffectUtils.GetEffectName(effectCfgByCondition, isHeroUse, false);
			NewEffectManager.PreCreatePrefabs(effectName, true, EnumEfType.MONSTER, 1);
		}
	}
	/// <summary>
	/// Returns null, without touching the counters or the live set, only when path is null or
	/// empty. The sync branch places and plays the effect at once. The async branch returns the
	/// info immediately and defers placement to the cache callback. In both branches the budget is
	/// charged and the info joins the live set right away, so it must still go through
	/// RecoverEffect even if the load fails.
	/// </summary>
	public static NewEffectManager.PauseEffectInfo CreateEffect(EffectPosEnum effectPos, string path, IActor caster, ActorEffectCtrl.effectData data, bool isPause, Action callback = null, bool bSync = false)
	{
		NewEffectManager.PauseEffectInfo pauseEffectInfo;
		if (string.IsNullOrEmpty(path))
		{
			Debug.LogErrorFormat("The effect name '{0}' is null, Please check it!", new object[]
			{
				path
			});
			pauseEffectInfo = null;
		}
		else
		{
			if (bSync)
			{
				pauseEffectInfo = NewEffectManager.EffectCache.GetSync(path);
				pauseEffectInfo.name = path;
				pauseEffectInfo.Parent = NewEffectManager.EffectParent;
				NewEffectManager.Effect_Callback(effectPos, pauseEffectInfo, caster, data, isPause);
			}
			else
			{
				// callback runs exactly once on every async outcome: missing info, destroyed info,
				// info already back in the cache, or after placement.
				pauseEffectInfo = NewEffectManager.EffectCache.GetAsync(path, delegate(NewEffectManager.PauseEffectInfo eInfo)
				{
					if (eInfo == null)
					{
						Debug.LogWarningFormat("PauseEffectInfo is null! path = {0}", new object[]
						{
							path
						});
						callback?.Invoke();
					}
					else
					{
						// An info destroyed while its load was pending is torn down through
						// PoolDestroy instead of being placed.
						if (eInfo.bDestroy)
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
							if (string.IsNullOrEmpty(path))
							{
								Debug.LogErrorFormat("path is null!", new object[0]);
							}
							eInfo.name = path;
							eInfo.Parent = NewEffectManager.EffectParent;
							// bCache is set by ReturnCache and cleared by PoolSpawn, so true here
							// means the effect was recovered before its asset loaded. It is left
							// parked and unplayed.
							if (eInfo.bCache)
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
			if (pauseEffectInfo == null)
			{
				Debug.LogErrorFormat("Logic Error : The info is null! path = {0}", new object[]
				{
					path
				});
			}
			else
			{
				// Forced effects never count toward a budget. RecoverEffect checks the same flag,
				// so every add here is matched by one subtract.
				if (!pauseEffectInfo.bForce)
				{
					NewEffectManager.AddEffectNum(pauseEffectInfo.limitType);
				}
			}
			NewEffectManager.UseEffectSet.Add(pauseEffectInfo);
		}
		return pauseEffectInfo;
	}
	/// <summary>
	/// Any effectPos other than TO_ACTOR or TO_POS leaves the transform where the cache put it, but
	/// data.callBack still receives it.
	/// </summary>
	public static void Effect_Callback(EffectPosEnum effectPos, NewEffectManager.PauseEffectInfo info, IActor caster, ActorEffectCtrl.effectData data, bool isPause)
	{
		if (effectPos == EffectPosEnum.TO_ACTOR)
		{
			NewEffectManager.Effect2Actor_Callback(info, caster, data, isPause);
		}
		else
		{
			if (effectPos == EffectPosEnum.TO_POS)
			{
				NewEffectManager.Effect2Pos_Callback(info, data, isPause);
			}
		}
		if (data.callBack != null)
		{
			data.callBack(info.transform);
		}
	}
	public static void Effect2Actor_Callback(NewEffectManager.PauseEffectInfo info, IActor caster, ActorEffectCtrl.effectData data, bool isPause)
	{
		// The order matters: PlayEffect re-enables every part, and RefreshEffectObj then freezes
		// it and hides the meshes when isPause is set.
		NewEffectManager.RefreshEffect2Actor(info.transform, caster, data);
		NewEffectManager.PlayEffect(info, true);
		if (isPause)
		{
			NewEffectManager.RefreshEffectObj(info, isPause, true);
		}
	}
	/// <summary>
	/// Hangs the effect on the caster bone named by data.hangPoint, where eRoot means the caster's
	/// own transform. A missing eBipSpine1 bone falls back to the avatar root bone raised by
	/// offsetPos. Any other missing bone parents the effect to EffectParent. Local position,
	/// rotation and scale are then reset.
	/// </summary>
	public static void RefreshEffect2Actor(Transform trans, IActor caster, ActorEffectCtrl.effectData data)
	{
		if (trans != null)
		{
			bool usedRootFallback = false;
			Transform hangBone = null;
			if (data.hangPoint == EnumBone.eRoot)
			{
				hangBone = caster.transForm;
			}
			else
			{
				hangBone = caster.AvatarDataCtrl.GetTransformByEnum(data.hangPoint);
				if (hangBone == null && data.hangPoint == EnumBone.eBipSpine1)
				{
					hangBone = caster.AvatarDataCtrl.GetTransformByEnum(EnumBone.eRoot);
					usedRootFallback = (hangBone != null);
				}
			}
			trans.parent = ((hangBone != null) ? hangBone : NewEffectManager.EffectParent);
			Vector3 localPos = Vector3.zero;
			if (usedRootFallback)
			{
				// Turns offsetPos into the caster's rotated and scaled displacement. For example,
				// (0, 1.5, 0) becomes (0, 3, 0) for a caster scaled by 2 without rotation. The
				// result is written as the local position under the fallback bone.
				localPos = caster.transForm.TransformPoint(NewEffectManager.offsetPos) - caster.transForm.position;
			}
			trans.localPosition = localPos;
			trans.localEulerAngles = Vector3.zero;
			trans.localScale = Vector3.one;
			// Detaching after the reset keeps the bone's current world position, because the
			// parent setter preserves world pose. The effect then stops following the bone.
			if (data.bOnlyFollowPos)
			{
				trans.parent = NewEffectManager.EffectParent;
			}
			// A single-child effect is rotated on that child, so the root keeps the bone's
			// orientation; otherwise the root itself is rotated. worldAngle replaces the world
			// rotation, offsetAngle is added on top, and a zero vector counts as unset.
			if (trans.childCount == 1)
			{
				if (data.worldAngle != Vector3.zero)
				{
					trans.GetChild(0).eulerAngles = data.worldAngle;
				}
				if (data.offsetAngle != Vector3.zero)
				{
					trans.GetChild(0).eulerAngles += data.offsetAngle;
				}
			}
			else
			{
				if (data.worldAngle != Vector3.zero)
				{
					trans.eulerAngles = data.worldAngle;
				}
				if (data.offsetAngle != Vector3.zero)
				{
					trans.eulerAngles += data.offsetAngle;
				}
			}
			// Pulls the effect toward the camera by cameraOffset, but keeps only half of the
			// vertical part. With the camera at (0,0,10) from the origin and an offset of 2, it
			// moves 2 along z. With the camera straight above at (0,10,0), it rises by only 1.
			Camera mainCamera = ThirdPersonCameraHall.mainCamera;
			if (mainCamera != null)
			{
				Vector3 toCamera = (mainCamera.transform.position - trans.position).normalized * data.cameraOffset;
				trans.position += toCamera - new Vector3(0f, toCamera.y / 2f, 0f);
			}
		}
	}
	public static void Effect2Pos_Callback(NewEffectManager.PauseEffectInfo info, ActorEffectCtrl.effectData data, bool isPause)
	{
		// Same place-play-pause order as Effect2Actor_Callback, but without a caster.
		NewEffectManager.RefreshEffect2Pos(info.transform, data);
		NewEffectManager.PlayEffect(info, true);
		if (isPause)
		{
			NewEffectManager.RefreshEffectObj(info, isPause, true);
		}
	}
	/// <summary>
	/// Always parents to EffectParent and sets the world position from data.pos. When neither angle
	/// is set, the effect faces along data.dir from data.pos; otherwise the same child-versus-root
	/// rotation rule as RefreshEffect2Actor applies.
	/// </summary>
	public static void RefreshEffect2Pos(Transform trans, ActorEffectCtrl.effectData data)
	{
		if (trans != null)
		{
			trans.parent = NewEffectManager.EffectParent;
			trans.position = data.pos;
			trans.localScale = Vector3.one;
			if (data.worldAngle != Vector3.zero || data.offsetAngle != Vector3.zero)
			{
				if (trans.childCount == 1)
				{
					if (data.worldAngle != Vector3.zero)
					{
						trans.GetChild(0).eulerAngles = data.worldAngle;
					}
					if (data.offsetAngle != Vector3.zero)
					{
						trans.GetChild(0).eulerAngles += data.offsetAngle;
					}
				}
				else
				{
					if (data.worldAngle != Vector3.zero)
					{
						trans.eulerAngles = data.worldAngle;
					}
					if (data.offsetAngle != Vector3.zero)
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
	/// While ShowEffetct is false, start requests are ignored but stop requests still run. Starting
	/// replays each active animator from time zero at the state hash captured in Init, reactivates
	/// particle and skinned-mesh objects, and enables renderers. Stopping sets animator speed to 0,
	/// disables animators and deactivates particle objects.
	/// </summary>
	public static void PlayEffect(NewEffectManager.PauseEffectInfo pei, bool bPlay)
	{
		if (pei != null)
		{
			if (pei.transform != null)
			{
				if (NewEffectManager.ShowEffetct || !bPlay)
				{
					if (bPlay)
					{
						if (pei.animators != null)
						{
							for (int i = 0; i < pei.animators.Length; i++)
							{
								pei.animators[i].enabled = true;
								pei.animators[i].speed = 1f;
								// An animator on an inactive object is enabled but not played; its
								// animatorHashVal entry is 0 if it was also inactive during Init.
								if (pei.animators[i].isActiveAndEnabled)
								{
									pei.animators[i].Play(pei.animatorHashVal[i], 0, 0f);
								}
							}
						}
						if (pei.animations != null)
						{
							for (int j = 0; j < pei.animations.Length; j++)
							{
								pei.animations[j].Play();
							}
						}
						if (pei.particleSystems != null)
						{
							for (int k = 0; k < pei.particleSystems.Length; k++)
							{
								if (!pei.particleSystems[k].gameObject.activeSelf)
								{
									pei.particleSystems[k].gameObject.SetActive(true);
								}
								pei.particleSystems[k].Play();
							}
						}
						if (pei.trailRenderers != null)
						{
							for (int l = 0; l < pei.trailRenderers.Length; l++)
							{
								if (pei.trailRenderers[l] != null)
								{
									pei.trailRenderers[l].enabled = true;
								}
							}
						}
						if (pei.meshRenderers != null)
						{
							for (int m = 0; m < pei.meshRenderers.Length; m++)
							{
								if (pei.meshRenderers[m] != null)
								{
									pei.meshRenderers[m].enabled = true;
								}
							}
						}
						if (pei.skinMeshRenderers != null)
						{
							for (int n = 0; n < pei.skinMeshRenderers.Length; n++)
							{
								if (pei.skinMeshRenderers[n] != null)
								{
									if (!pei.skinMeshRenderers[n].gameObject.activeSelf)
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
						if (pei.animators != null)
						{
							for (int i = 0; i < pei.animators.Length; i++)
							{
								pei.animators[i].enabled = false;
								pei.animators[i].speed = 0f;
							}
						}
						if (pei.animations != null)
						{
							for (int j = 0; j < pei.animations.Length; j++)
							{
								pei.animations[j].Stop();
							}
						}
						if (pei.particleSystems != null)
						{
							for (int k = 0; k < pei.particleSystems.Length; k++)
							{
								pei.particleSystems[k].Stop();
								pei.particleSystems[k].gameObject.SetActive(false);
							}
						}
						if (pei.trailRenderers != null)
						{
							for (int l = 0; l < pei.trailRenderers.Length; l++)
							{
								if (pei.trailRenderers[l] != null)
								{
									pei.trailRenderers[l].enabled = false;
								}
							}
						}
						if (pei.meshRenderers != null)
						{
							for (int m = 0; m < pei.meshRenderers.Length; m++)
							{
								if (pei.meshRenderers[m] != null)
								{
									pei.meshRenderers[m].enabled = false;
								}
							}
						}
						if (pei.skinMeshRenderers != null)
						{
							for (int n = 0; n < pei.skinMeshRenderers.Length; n++)
							{
								if (pei.skinMeshRenderers[n] != null)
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
	/// state true means paused: animator speed 0, particle objects deactivated, trails off, and,
	/// with isNeedMesh, mesh and skinned-mesh renderers off. false reverses all of this. While
	/// ShowEffetct is false only pausing runs, so a hidden effect is never resumed.
	/// </summary>
	public static void RefreshEffectObj(NewEffectManager.PauseEffectInfo pei, bool state, bool isNeedMesh = false)
	{
		if (pei != null)
		{
			if (pei != null)
			{
				if (state || NewEffectManager.ShowEffetct)
				{
					if (pei != null)
					{
						if (pei.animators != null)
						{
							for (int i = 0; i < pei.animators.Length; i++)
							{
								pei.animators[i].speed = (state ? 0f : 1f);
							}
						}
						if (pei.particleSystems != null)
						{
							for (int j = 0; j < pei.particleSystems.Length; j++)
							{
								if (state)
								{
									pei.particleSystems[j].gameObject.SetActive(false);
								}
								else
								{
									pei.particleSystems[j].gameObject.SetActive(true);
								}
							}
						}
						if (pei.trailRenderers != null)
						{
							for (int k = 0; k < pei.trailRenderers.Length; k++)
							{
								pei.trailRenderers[k].enabled = !state;
							}
						}
						if (isNeedMesh && pei.meshRenderers != null)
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
	/// Only hit effects use a hit budget: HeroHit when the owner is the hero, OtherHit for any
	/// other owner or none. Everything else is Normal.
	/// </summary>
	public static EffectLimitType GetEffectLimitType(EffectExtraData extraData = null, IActor actorOwner = null)
	{
		EffectLimitType result;
		if (extraData == null || !extraData.bHitEffect)
		{
			result = EffectLimitType.Normal;
		}
		else
		{
			if (actorOwner == null)
			{
				result = EffectLimitType.OtherHit;
			}
			else
			{
				if (actorOwner.IsHero)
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
	/// True when the type's count has reached its limit; a type outside the three known ones always
	/// counts as full. For example, EffectLimit 4 with EffectNum 4 makes a Normal effect out.
	/// </summary>
	public static bool IsOutEffectNum(EffectLimitType type)
	{
		bool result;
		if (type != EffectLimitType.Normal)
		{
			if (type != EffectLimitType.HeroHit)
			{
				if (type != EffectLimitType.OtherHit)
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
	/// Counts are clamped to their limit, so adds beyond it are dropped. With OtherHitEffectLimit
	/// 3, four OtherHit adds leave the count at 3, and one later SubEffectNum brings it to 2 while
	/// three are still live.
	/// </summary>
	public static void AddEffectNum(EffectLimitType limitType = EffectLimitType.Normal)
	{
		if (limitType != EffectLimitType.Normal)
		{
			if (limitType != EffectLimitType.HeroHit)
			{
				if (limitType == EffectLimitType.OtherHit)
				{
					NewEffectManager.OtherHitEffectNum++;
					if (NewEffectManager.OtherHitEffectNum > NewEffectManager.OtherHitEffectLimit)
					{
						NewEffectManager.OtherHitEffectNum = NewEffectManager.OtherHitEffectLimit;
					}
				}
			}
			else
			{
				NewEffectManager.HeroHitEffectNum++;
				if (NewEffectManager.HeroHitEffectNum > NewEffectManager.HeroHitEffectLimit)
				{
					NewEffectManager.HeroHitEffectNum = NewEffectManager.HeroHitEffectLimit;
				}
			}
		}
		else
		{
			NewEffectManager.EffectNum++;
			if (NewEffectManager.EffectNum > NewEffectManager.EffectLimit)
			{
				NewEffectManager.EffectNum = NewEffectManager.EffectLimit;
			}
		}
	}
	/// <summary>
	/// Counts never go below 0; an unknown limit type changes nothing.
	/// </summary>
	public static void SubEffectNum(EffectLimitType limitType = EffectLimitType.Normal)
	{
		if (limitType != EffectLimitType.Normal)
		{
			if (limitType != EffectLimitType.HeroHit)
			{
				if (limitType == EffectLimitType.OtherHit)
				{
					NewEffectManager.OtherHitEffectNum--;
					if (NewEffectManager.OtherHitEffectNum < 0)
					{
						NewEffectManager.OtherHitEffectNum = 0;
					}
				}
			}
			else
			{
				NewEffectManager.HeroHitEffectNum--;
				if (NewEffectManager.HeroHitEffectNum < 0)
				{
					NewEffectManager.HeroHitEffectNum = 0;
				}
			}
		}
		else
		{
			NewEffectManager.EffectNum--;
			if (NewEffectManager.EffectNum < 0)
			{
				NewEffectManager.EffectNum = 0;
			}
		}
	}
	/// <summary>
	/// Tints with a fixed half-transparent green every shared material whose name is in the
	/// modify-colour dictionary. Because shared materials are edited, every renderer using the same
	/// material asset changes too.
	/// </summary>
	public static void ChangeEffectColorByChannel(UnityEngine.Object inst)
	{
		if (inst != null)
		{
			GameObject gameObject = inst as GameObject;
			if (gameObject != null)
			{
				Renderer[] renderers = gameObject.GetComponentsInChildren<Renderer>();
				foreach (Renderer renderer in renderers)
				{
					Material[] sharedMaterials = renderer.sharedMaterials;
					for (int j = 0; j < sharedMaterials.Length; j++)
					{
						if (sharedMaterials[j] != null && NewEffectManager.m_modifyColorEffectCfgDict.ContainsKey(sharedMaterials[j].name))
						{
							sharedMaterials[j].SetColor("_TintColor", new Color(0f, 1f, 0f, 0.5f));
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Evaluated once and cached. The application identifier is compared with the two channel
	/// constants; on a match, the modify-colour config's material names are loaded into the
	/// dictionary, with duplicates skipped.
	/// </summary>
	public static bool IsGreenChannel()
	{
		if (!NewEffectManager.greenChannelCheckedFlag)
		{
			NewEffectManager.greenChannelCheckedFlag = true;
			if (Application.identifier == "com.ixrinia.mrd.yjcq.m4399" || Application.identifier == "com.ixrinia.mrd.yjcq.aligames")
			{
				NewEffectManager.isGreenChannel = true;
				ModifyColorEffectConfigArray modifyColorEftArray = ResBinData.Instance.GetModifyColorEftArray();
				for (int i = 0; i < modifyColorEftArray.items.Count; i++)
				{
					if (!NewEffectManager.m_modifyColorEffectCfgDict.ContainsKey(modifyColorEftArray.items[i].info))
					{
						NewEffectManager.m_modifyColorEffectCfgDict.Add(modifyColorEftArray.items[i].info, true);
					}
				}
			}
		}
		return NewEffectManager.isGreenChannel;
	}
	/// <summary>
	/// Forced effects skip the budgets. Hit effects are forced only when they land on a non-hero
	/// actor and their caster is the hero or belongs to the hero. Other effects are forced for the
	/// hero and its own actors, and for monsters that are bosses or pass IsMonsterType(7u). A null
	/// owner is never forced.
	/// </summary>
	public static bool IsForceCreateEffect(IActor actorOwner, EffectExtraData extraData = null)
	{
		bool result;
		if (actorOwner == null)
		{
			result = false;
		}
		else
		{
			if (extraData != null && extraData.bHitEffect)
			{
				if (actorOwner.IsHero)
				{
					result = false;
				}
				else
				{
					IActor actor = LevelActorMgr.Instance.GetActor(extraData.casterID);
					if (LevelActorMgr.Instance.IsHeroOrBelongHero(actor))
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
				if (LevelActorMgr.Instance.IsHeroOrBelongHero(actorOwner))
				{
					result = true;
				}
				else
				{
					if (actorOwner.IsMonster)
					{
						NS_Monster.Monster monster = actorOwner as NS_Monster.Monster;
						if (monster.GetMonsterData().IsMonsterType(7u) || monster.IsBoss())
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
		bool result;
		if (!actorOwner.IsNeedShowEffect())
		{
			result = false;
		}
		else
		{
			if (actorOwner.AvatarDataCtrl == null)
			{
				result = false;
			}
			else
			{
				result = actorOwner.AvatarDataCtrl.IsVisilbe();
			}
		}
		return result;
	}
	/// <summary>
	/// Hero wins over player; a null actor and every other actor map to MONSTER.
	/// </summary>
	public static EnumEfType GetEfType(IActor mActor)
	{
		EnumEfType result;
		if (mActor == null)
		{
			result = EnumEfType.MONSTER;
		}
		else
		{
			if (mActor.IsHero)
			{
				result = EnumEfType.HERO;
			}
			else
			{
				if (mActor.IsPlayer)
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
	/// Global switch read by both PlayEffect and RefreshEffectObj. Turning it off blocks starts and
	/// resumes, but not stops or pauses.
	/// </summary>
	public static bool ShowEffetct = true;
	/// <summary>
	/// Live counts per budget, kept within 0..limit. The Normal limit is fixed here; the two hit
	/// limits are reloaded by OnQualityChange.
	/// </summary>
	public static int EffectNum = 0;
	public static int EffectLimit = 4;
	public static int OtherHitEffectNum = 0;
	public static int OtherHitEffectLimit = 3;
	public static int HeroHitEffectNum = 0;
	public static int HeroHitEffectLimit = 3;
	private static Best.ObjectCache<NewEffectManager.PauseEffectInfo, GameObject> m_effectCache;
	private static Transform m_effectParent;
	private static HashSet<NewEffectManager.PauseEffectInfo> m_useEffectSet;
	private static Vector3 offsetPos = new Vector3(0f, 1.5f, 0f);
	private const string channelString_4399 = "com.ixrinia.mrd.yjcq.m4399";
	private const string channelString_uc = "com.ixrinia.mrd.yjcq.aligames";
	private static bool isGreenChannel = false;
	private static bool greenChannelCheckedFlag = false;
	/// <summary>
	/// Material names to tint, filled once by IsGreenChannel; only key membership is checked.
	/// </summary>
	private static Dictionary<string, bool> m_modifyColorEffectCfgDict = new Dictionary<string, bool>();
	/// <summary>
	/// Pooled handle for one effect instance that can exist before its GameObject. Parent and the
	/// play and pause flags set before loading are stored and applied by Init when AssignAsset
	/// supplies the object. bCache marks the info as returned to the pool and bDestroy marks it as
	/// destroyed; PoolSpawn clears both when the cache hands it out again.
	/// </summary>
	public class PauseEffectInfo : ObjectCache<NewEffectManager.PauseEffectInfo, GameObject>.ITOjectCache, Best_Pool.IPoolSpawn, Best_Pool.IPoolDestroy
	{
		/// <summary>
		/// Stored even while transform is null so that Init can apply it later.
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
				if (this.transform != null)
				{
					this.transform.parent = this.parent;
				}
			}
		}
		/// <summary>
		/// While no object is assigned, reads return UtilTool.VECTOR3_DEFALUT and writes are
		/// dropped; unlike Parent, nothing is remembered.
		/// </summary>
		public Vector3 LocalPosition
		{
			get
			{
				Vector3 result;
				if (this.transform == null)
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
				if (this.transform != null)
				{
					this.transform.localPosition = value;
				}
			}
		}
		/// <summary>
		/// Same null handling as LocalPosition, but in world space.
		/// </summary>
		public Vector3 Position
		{
			get
			{
				Vector3 result;
				if (this.transform == null)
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
				if (this.transform != null)
				{
					this.transform.position = value;
				}
			}
		}
		/// <summary>
		/// The root is activated first so that active animators can report their current state.
		/// Components are then collected including inactive ones, and each active animator's state
		/// hash is captured for PlayEffect. Finally the stored parent, play flag and pause flag are
		/// reapplied, so requests made before the asset arrived take effect.
		/// </summary>
		public void Init()
		{
			if (!this.transform.gameObject.activeSelf)
			{
				this.transform.gameObject.SetActive(true);
			}
			this.animators = this.transform.GetComponentsInChildren<Animator>(true);
			this.animatorHashVal = new int[this.animators.Length];
			for (int i = 0; i < this.animators.Length; i++)
			{
				if (this.animators[i].gameObject.activeSelf)
				{
					this.animatorHashVal[i] = this.animators[i].GetCurrentAnimatorStateInfo(0).fullPathHash;
				}
			}
			this.animations = this.transform.GetComponentsInChildren<Animation>(true);
			this.particleSystems = this.transform.GetComponentsInChildren<ParticleSystem>(true);
			this.trailRenderers = this.transform.GetComponentsInChildren<TrailRenderer>(true);
			this.meshRenderers = this.transform.GetComponentsInChildren<MeshRenderer>(true);
			this.skinMeshRenderers = this.transform.GetComponentsInChildren<SkinnedMeshRenderer>(true);
			if (NewEffectManager.IsGreenChannel())
			{
				NewEffectManager.ChangeEffectColorByChannel(this.transform.gameObject);
			}
			// The self-assignment runs the setter, which moves the new transform under the stored
			// parent.
			this.Parent = this.Parent;
			this.LocalPosition = UtilTool.VECTOR3_DEFALUT;
			this.PlayEffect(this.bPlay);
			this.RefreshEffectObj(this.bState, this.bMesh);
		}
		public void PoolSpawn()
		{
			this.bCache = false;
			this.bDestroy = false;
		}
		/// <summary>
		/// Marks the info so that a later AssignAsset destroys the incoming asset instead of
		/// adopting it.
		/// </summary>
		public void PoolDestroy()
		{
			if (this.transform != null)
			{
				UnityEngine.Object.Destroy(this.transform.gameObject);
			}
			this.bDestroy = true;
			this.transform = null;
		}
		public void AssignAsset(GameObject o)
		{
			if (o != null)
			{
				if (this.bDestroy)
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
		/// Parks the object under EffectParent, far away and stopped. bCache tells a pending async
		/// load in CreateEffect to leave the object unplaced.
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
			// The flags are stored before the null check so Init can reapply them once the object
			// exists.
			this.bState = state;
			this.bMesh = isNeedMesh;
			if (this.transform != null)
			{
				NewEffectManager.RefreshEffectObj(this, state, isNeedMesh);
			}
		}
		public void PlayEffect(bool bPlay)
		{
			this.bPlay = bPlay;
			if (this.transform != null)
			{
				NewEffectManager.PlayEffect(this, bPlay);
			}
		}
		public string name = "";
		public EnumEfType mParrentType = EnumEfType.MONSTER;
		/// <summary>
		/// Initialised from EffectParent when the info is constructed, which creates the pool root
		/// if it does not exist yet.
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
		/// <summary>
		/// Indexed in parallel with animators.
		/// </summary>
		public int[] animatorHashVal;
		public ParticleSystem[] particleSystems;
		public TrailRenderer[] trailRenderers;
		public MeshRenderer[] meshRenderers;
		public SkinnedMeshRenderer[] skinMeshRenderers;
	}
}
