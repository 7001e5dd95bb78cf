/*
 * Tracks the weapon objects attached to an actor and their display state. RecordWeapon takes in
 * weapon GameObjects: it adds them to WeaponList, keeps their asset path for return to the
 * equipment cache, and gathers their MeshRenderers. It also scans children named with the suffixes
 * 0, 1 and so on into WeaponChildGO. DeleteAllWeapon hands every recorded object back to the cache
 * and empties the lists. For weaponType 5, a skill's weaponModelRule bit mask and the body type
 * pick which child ChangeWeaponChild shows. Other methods reparent weapons to bones, adjust UI
 * model shaders and scales, toggle visibility and record a movement state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace NS_Actor
{
    public class weaponComp : BaseComponent
    {
        /// <summary>
        /// These are bit flags tested against SkillConfig.weaponModelRule. Bits 0 to 3 match the
        /// MALE, FEMALE, LUOLI and MONKEY cases in ChangeWeaponModelBySkillID.
        /// </summary>
        public enum UMBRELLA_OPEN_MASK
        {
            MALE_OPEN = 1 << 0,
            FEMALE_OPEN = 1 << 1,
            LOLI_OPEN = 1 << 2,
            MONKEY_OPEN = 1 << 3
        }

        public uint CurWeaponOWID // 玩家拥有的武器ID
        {
            set { m_curWeaponOWID = value; }
            get { return m_curWeaponOWID; }
        }
        public uint CurWeaponID
        {
            set { mCurWeaponID = value; }
            get { return mCurWeaponID; }
        }
        public uint CurWeaponType
        {
            set { mCurWeaponType = value; }
            get { return mCurWeaponType; }
        }
        public bool ShowWeapon
        {
            set { m_showWeapon = value; }
            get { return m_showWeapon; }
        }

        /// <summary>
        /// UInt32.MaxValue marks that no weapon is set; Uninitialize restores it for both ids.
        /// </summary>
        private uint m_curWeaponOWID = UInt32.MaxValue; // 当前武器ID
        private uint mCurWeaponID = UInt32.MaxValue;
        private uint mCurWeaponType = 0;
        private bool m_showWeapon = true; //是否显示武器

        /// <summary>
        /// Keyed by the sequence index assigned in RecordSpecialWeapon; ChangeWeaponChild toggles
        /// only keys 0 and 1.
        /// </summary>
        Dictionary<int, GameObject> mWeaponChildGO; // 特殊武器，申能伞伞骨显示

        /// <summary>
        /// Created lazily, so the getter never returns null and Uninitialize can clear it safely
        /// even if no weapon was ever recorded.
        /// </summary>
        public Dictionary<int, GameObject> WeaponChildGO
        {
            get
            {
                if (mWeaponChildGO == null)
                {
                    mWeaponChildGO = new Dictionary<int, GameObject>();
                }
                return mWeaponChildGO;
            }
        }

        List<MeshRenderer> m_lstWeaponRenderer;
        public List<MeshRenderer> LstWeaponRenderer
        {
            get
            {
                if (m_lstWeaponRenderer == null)
                {
                    m_lstWeaponRenderer = new List<MeshRenderer>();
                }
                return m_lstWeaponRenderer;
            }
        }

        Dictionary<GameObject, string> mWeaponGOPathNameDict;

        public Dictionary<GameObject, string> WeaponGOPathNameDict
        {
            get
            {
                if (mWeaponGOPathNameDict == null)
                {
                    mWeaponGOPathNameDict = new Dictionary<GameObject, string>();
                }
                return mWeaponGOPathNameDict;
            }
        }

        /// <summary>
        /// Order matters: ChangeWeaponBattle pairs WeaponList[i] with the i-th bone of the chosen
        /// part.
        /// </summary>
        public List<GameObject> WeaponList = new List<GameObject>();

        /// <summary>
        /// PlayAction does nothing while this is null or has no controller.
        /// </summary>
        Animator m_animator;

        private WEAPON_STATE m_state;

        /// <summary>
        /// -1 means no child has been selected. Initialize sets 1, and RecordSpecialWeapon
        /// reapplies the stored choice to each newly recorded weapon.
        /// </summary>
        int weaponChildType = -1;
        public weaponComp()
        {
            m_type = ComponentType.COMP_WEAPON_CTRL;
        }

        /// <summary>
        /// 默认初始化
        /// </summary>
        /// <param name="actor"></param>
        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            // Weapon默认值
            weaponChildType = 1;
            actor.weaponCtrl = this;
            this.mCurWeaponType = 0;
        }

        public override void Uninitialize()
        {
            // Reset first makes every weapon visible again. The state is then restored to defaults
            // and the objects are returned to the cache before the base teardown.
            Reset();
            if (m_actor != null)
            {
                m_actor.weaponCtrl = null;
            }

            m_showWeapon = true;
            mCurWeaponID = UInt32.MaxValue;
            m_curWeaponOWID = UInt32.MaxValue;
            WeaponChildGO.Clear();

            this.DeleteAllWeapon();
            base.Uninitialize();
        }

        public override void Reset()
        {
            base.Reset();
            m_showWeapon = true;
            // Reset always leaves the weapons shown and the visibility flag true.
            SetWeaponVisible(true);
        }

        /// <summary>
        /// 重载，如果返回值是false，则不会调用update方法
        /// </summary>
        /// <param name="sqrDistNoY"></param>
        /// <returns></returns>
        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            // Updates run only within 10 units horizontally, that is, a squared distance under
            // 100.
            return sqrDistNoY < 10 * 10;
        }

        /// <summary>
        /// Walks the direct children. A child named suofang has each of its own children reset to
        /// unit local scale and then resized from the resulting world scale. If any axis of that
        /// world scale is above 1, the child is set to 0.6; otherwise it takes the world scale. For
        /// example, under a parent at world scale 0.5, a child's local scale becomes 0.5, giving
        /// world 0.25. Other children only get the UI shader when is3DUIModel is true.
        /// </summary>
        private void ChangeUIWeapon(GameObject go, bool is3DUIModel = false)
        {

            int childCount = (go.transform.childCount);
            for (int i = 0; i < childCount; i++)
            {
                Transform t = go.transform.GetChild(i);
                if (null != t)
                {
                    if (t.name.Equals("suofang"))
                    {
                        for (int index = 0; index < t.childCount; index++)
                        {
                            Transform c = t.GetChild(index);
                            if (is3DUIModel)
                            {
                                AvatarUtils.ChangeToUIShader(c.gameObject);
                            }
                            c.localScale = Vector3.one;
                            if (c.lossyScale.x > 1f || c.lossyScale.y > 1 || c.lossyScale.z > 1)
                            {
                                c.localScale = new Vector3(0.6f, 0.6f, 0.6f);
                            }
                            else
                            {
                                c.localScale = c.lossyScale;
                            }
                        }
                    }
                    else
                    {
                        if (is3DUIModel)
                            AvatarUtils.ChangeToUIShader(t.gameObject);
                    }
                }
            }
        }

        /// <summary>
        /// Acts only for UI models, and it calls ChangeUIWeapon without is3DUIModel, so only the
        /// scale pass runs. For weaponType 5 the walk starts one level deeper, once per child of
        /// the weapon.
        /// </summary>
        public void CheckWeaponUIEffect(GameObject weapon, uint weaponType = 0, bool isUIModel = false)
        {
            if (isUIModel)
            {
                if (weaponType == 5)
                {
                    int childCount = weapon.transform.childCount;
                    for (int i = 0; i < childCount; i++)
                    {
                        ChangeUIWeapon(weapon.transform.GetChild(i).gameObject);
                    }
                }
                else
                {
                    ChangeUIWeapon(weapon);
                }
            }
        }

        public bool IsBattle = false;
        public void ChangeWeaponBattle(bool isBattle, int part)
        {
            // Returns early when the state already matches. If there are no weapons or no actor,
            // the IsBattle flag is also left unchanged.
            if (IsBattle == isBattle || WeaponList.Count == 0 || m_actor == null)
            {
                return;
            }
            IsBattle = isBattle;
            List<int> lstBoneID = AvatarUtils.GetEnumBoneByPart(part);
            for (int i = 0; i < lstBoneID.Count; i++)
            {
                // Stops when the bones outnumber the weapons; weapons beyond the bone count are
                // left where they are.
                if (i == WeaponList.Count)
                {
                    break;
                }
                Transform t = m_actor.AvatarDataCtrl.GetTransformByEnum(lstBoneID[i]);
                if (WeaponList[i] != null && t != null)
                {
                    AvatarUtils.SetParent(t, WeaponList[i], 1, 1, 1);
                }
            }
        }

        public void RecordWeapon(GameObject go, int boneID, string pathName)
        {
            // A GameObject recorded before keeps its first path but is still appended to
            // WeaponList again.
            if (!WeaponGOPathNameDict.ContainsKey(go))
            {
                WeaponGOPathNameDict.Add(go, pathName);
            }

            WeaponList.Add(go);
            // The true argument includes renderers on inactive children. Renderers already in the
            // list are skipped, so the list holds no duplicates.
            MeshRenderer[] arrMesh = go.GetComponentsInChildren<MeshRenderer>(true);
            for (int i = 0; i < arrMesh.Length; i++)
            {
                if (arrMesh[i] != null && !LstWeaponRenderer.Contains(arrMesh[i]))
                {
                    LstWeaponRenderer.Add(arrMesh[i]);
                }
            }
            // 特殊处理武器
            RecordSpecialWeapon(go);
        }

        public void SetWeaponVisible(bool bVisible)
        {
            for (int i = 0; i < WeaponList.Count; i++)
            {
                // 加判断处理掉该错误
                if (WeaponList[i] != null)
                {
                    WeaponList[i].SetActive(bVisible);
                }
            }
        }

        public void DeleteAllWeapon()
        {
            // Only entries with a non-null path are returned to the cache, but every entry is
            // dropped from all three collections.
            foreach (var item in WeaponGOPathNameDict)
            {
                if (item.Value != null)
                {
                    GlobalAssetCacheMgr.Instance.EquipCache.Return(item.Value, item.Key);
                }
            }
            WeaponGOPathNameDict.Clear();
            WeaponList.Clear();
            LstWeaponRenderer.Clear();
        }

        /// <summary>
        /// 根据带坴武器技能释放逻辑系统更换武器模型
        /// </summary>
        /// <param name="skillID"></param>
        public void ChangeWeaponModelBySkillID(uint skillID)
        {
            if (m_actor == null)
            {
                return;
            }
            dataconfig.SkillConfig skillcfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetSkillXlsData(skillID);
            ActorData actorData = m_actor.GetActorData();

            // Stops if the skill config is invalid, the actor has no data, or there is no avatar
            // controller.
            if (skillcfg.Invalid() || actorData == null || m_actor.AvatarDataCtrl == null)
            {
                return;
            }
            if (actorData.weaponType == 5)
            {
                int changeWeaponType = -1;
                // GetConfigID is compared with the EnmActorModeType values. An id matching none of
                // them leaves changeWeaponType at -1.
                uint weaponOWID = actorData.GetConfigID();

                //伞武器类型对应技能释放阶段切换的武器模型
                switch (weaponOWID)
                {
                    case (uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_MALE: //男伞
                        changeWeaponType = (skillcfg.weaponModelRule & (int)UMBRELLA_OPEN_MASK.MALE_OPEN) != 0 ? 1 : 0;
                        break;
                    case (uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_FEMALE: //女申
                        changeWeaponType = (skillcfg.weaponModelRule & (int)UMBRELLA_OPEN_MASK.FEMALE_OPEN) != 0 ? 1 : 0;
                        break;
                    case (uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_LUOLI: //萝莉申
                        changeWeaponType = (skillcfg.weaponModelRule & (int)UMBRELLA_OPEN_MASK.LOLI_OPEN) != 0 ? 1 : 0;
                        break;
                    case (uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_MONKEY: //猴哥申
                        changeWeaponType = (skillcfg.weaponModelRule & (int)UMBRELLA_OPEN_MASK.MONKEY_OPEN) != 0 ? 1 : 0;
                        break;
                }
                if (weaponOWID != (uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_MALE)
                {
                    //武器模型和翅膀有互斥关系，如果此时还在骑乘状态，会强制切换为会装备武器类型，所以需要进行判断
                    int ownFlag = actorData.wingID != 0 ? 0 : 1;
                    changeWeaponType &= ownFlag;
                }

                if (changeWeaponType != -1) {
                    ChangeWeaponChild(changeWeaponType);
                }
            }
        }

        void ChangeWeaponChild(int type)
        {
            // The choice is stored even when no children exist yet, so RecordSpecialWeapon can
            // apply it once a weapon is recorded.
            weaponChildType = type;

            if (WeaponChildGO.Count == 0)
            {
                return;
            }
            // Child 1 shows only for type 1 and child 0 only for type 0; any other value hides
            // both.
            if (WeaponChildGO.ContainsKey(1))
            {
                WeaponChildGO[1].SetActive(type == 1);
            }
            if (WeaponChildGO.ContainsKey(0))
            {
                WeaponChildGO[0].SetActive(type == 0);
            }
        }

        public void RefreshUmbrella(int type)
        {
            ChangeWeaponChild(type);
        }

        // 特殊处理武器
        void RecordSpecialWeapon(GameObject go)
        {
            if (go == null)
            {
                return;
            }
            // Replaces earlier entries, so only the children of the most recently recorded weapon
            // are tracked.
            WeaponChildGO.Clear();
            int index = 0;
            for (int i = 0; i < go.transform.childCount; i++)
            {
                // Children are matched by expected suffix in order. With children A0, B1 and C3,
                // keys 0 and 1 are filled and C3 is skipped. A name ending in 11 also ends in 1.
                if (go.transform.GetChild(i).name.EndsWith(index.ToString()))
                {
                    index++;
                    WeaponChildGO.Add(index - 1, go.transform.GetChild(i).gameObject);
                }
            }
            if (weaponChildType != -1)
            {
                ChangeWeaponChild(weaponChildType);
            }
        }

        /// <summary>
        /// 清空武器对象
        /// </summary>
        public void ClearWeaponObj()
        {
            // Empties the child map as well as every recorded weapon, unlike DeleteAllWeapon
            // alone.
            WeaponChildGO.Clear();
            DeleteAllWeapon();
        }

        public void Run()
        {
            // Run, Stand and Walk only record the state; Attack also plays its action.
            m_state = WEAPON_STATE.STATE_RUN;
        }

        public void Stand()
        {
            m_state = WEAPON_STATE.STATE_STAND;
        }

        public void Walk()
        {
            m_state = WEAPON_STATE.STATE_WALK;
        }

        public void Attack(string strAction, float transitionDuration = 0)
        {
            m_state = WEAPON_STATE.STATE_ATTACK;
            PlayAction(strAction, transitionDuration);
        }

        /// <summary>
        /// 播放动作
        /// </summary>
        /// <param name="strActionName"></param>
        /// <param name="transitionDuration"></param>
        /// <param name="layer"></param>
        /// <param name="normalizedTime"></param>
        public void PlayAction(string strActionName, float transitionDuration = 0, int layer = -1, float normalizedTime = 0)
        {
            if (m_animator != null && m_animator.runtimeAnimatorController != null)
            {
                // CrossFade blends over transitionDuration. A layer of -1 and the normalized time
                // are passed through unchanged.
                m_animator.CrossFade(strActionName, transitionDuration, layer, normalizedTime);
            }
        }

        public override void Update()
        {
            base.Update();
        }

        /// <summary>
        /// 武器状态
        /// </summary>
        public enum WEAPON_STATE
        {
            STATE_NONE = 0,
            STATE_RUN, // 跑步
            STATE_WALK, // 走路
            STATE_STAND, // 待机
            STATE_ATTACK // 攻击
        }
    }
}
