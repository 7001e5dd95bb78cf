/*
 * Stores an actor's targets in three dictionaries, for single actor ids, lists of ids and
 * positions. Each is keyed by a uint built from a TargetType plus an optional extraType, so one
 * type can hold several independent slots. Initialize registers the component as the actor's
 * targetCtrl, and Reset empties all three maps. The E_ACTOR_PRE_TARGET id slot is tied to its
 * position slot. Setting it also records the target actor's current position and, for the hero,
 * broadcasts MSG_ATTACK_TARGET_CHANGE; removing it also removes that position. Getters return 0,
 * null or UtilTool.VECTOR3_NAN for empty slots.
 */
using System.Collections.Generic;
using UnityEngine;

namespace NS_Actor
{
    public class TargetComp : BaseComponent
    {
        public TargetComp()
        {
            m_type = ComponentType.COMP_TARGET_CTRL;
        }

        public enum TargetType
        {
            /// <summary>
            /// 单一, 自动寻优目标
            /// </summary>
            E_ACTOR_PRE_TARGET = 1,
            /// <summary>
            /// AI lock的目标，非玩家锁定
            /// </summary>
            E_ACTOR_AI_TARGET = 3,
            E_ACTOR_LOCKENEMY_TARGET = 4,
            E_ACTOR_WEAKLOCKENEMY_TARGET = 5,
            E_ACTOR_PROGNSISENEMY_TARGET = 6,
        }

        /// <summary>
        /// Lists are stored by reference, so later edits to a list a caller passed in change the
        /// stored target too.
        /// </summary>
        private Dictionary<uint, List<ulong>> m_targetIDList_dic = new Dictionary<uint, List<ulong>>();

        private Dictionary<uint, ulong> m_targetID_dic = new Dictionary<uint, ulong>();

        private Dictionary<uint, Vector3> m_targetPos_dic = new Dictionary<uint, Vector3>();

        /// <summary>
        /// 不创建和删除内存，由上层复用
        /// </summary>
        /// <param name="actor"></param>
        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);

            actor.targetCtrl = this;
        }

        public override void Uninitialize()
        {
            // Maps are cleared before base.Uninitialize, and the targetCtrl link is dropped last.
            this.Reset();
            base.Uninitialize();
            if (m_actor != null)
            {
                m_actor.targetCtrl = null;
            }
        }

        public override void Reset()
        {
            base.Reset();
            m_targetIDList_dic.Clear();
            m_targetID_dic.Clear();
            m_targetPos_dic.Clear();
        }

        /// <summary>
        /// 重载1 : 设置位置目标
        /// </summary>
        /// <param name="_targetType"></param>
        /// <param name="actorID"></param>
        public void SetTargetPos(TargetType _targetType, ulong actorID, uint extraType = 0)
        {
            // The position is captured once at call time and does not follow the actor afterwards.
            // An actor id not found in LevelActorMgr stores VECTOR3_NAN.
            Vector3 pos = UtilTool.VECTOR3_NAN;
            IActor netActor = LevelActorMgr.Instance.GetActor(actorID);
            if (netActor != null)
            {
                pos = netActor.transForm.position;
            }
            this.SetTargetPos(_targetType, pos, extraType);
        }

        /// <summary>
        /// 重载2 : 设置位置目标
        /// </summary>
        /// <param name="_targetType"></param>
        /// <param name="pos"></param>
        public void SetTargetPos(TargetType _targetType, Vector3 pos, uint extraType = 0)
        {
            uint newTargetKey = GenerateNewKey(_targetType, extraType);
            // Overwrites any earlier position in the same slot.
            m_targetPos_dic[newTargetKey] = pos;
        }

        /// <summary>
        /// 获取目标位置
        /// </summary>
        /// <param name="_targetType"></param>
        /// <param name="extraType"></param>
        /// <returns></returns>
        public Vector3 GetTargetPos(TargetType _targetType, uint extraType = 0)
        {
            uint newTargetKey = GenerateNewKey(_targetType, extraType);
            Vector3 targetPos;
            if (m_targetPos_dic.ContainsKey(newTargetKey))
            {
                targetPos = m_targetPos_dic[newTargetKey];
                return targetPos;
            }
            // Callers must treat VECTOR3_NAN as meaning no position is set for this slot.
            return UtilTool.VECTOR3_NAN;
        }

        /// <summary>
        /// 删除目标位置
        /// </summary>
        /// <param name="_targetType"></param>
        /// <param name="extraType"></param>
        public void RemoveTargetPos(TargetType _targetType, uint extraType = 0)
        {
            uint newTargetKey = GenerateNewKey(_targetType, extraType);
            m_targetPos_dic.Remove(newTargetKey);
        }

        /// <summary>
        /// 设置ID目标
        /// </summary>
        /// <param name="_targetType"></param>
        /// <param name="actorID"></param>
        /// <param name="extraType"></param>
        public void SetTargetID(TargetType _targetType, ulong actorID, uint extraType = 0, bool formAI = true)
        {
            uint newTargetKey = GenerateNewKey(_targetType, extraType);
            m_targetID_dic[newTargetKey] = actorID;
            // Only the PRE_TARGET type also refreshes the matching position slot. The broadcast
            // fires only for the hero, with the new id and false, and even when the id is
            // unchanged.
            if (_targetType == TargetType.E_ACTOR_PRE_TARGET)
            {
                this.SetTargetPos(_targetType, actorID, extraType);
                if (m_actor.IsHero)
                {
                    Messenger.Broadcast<ulong, bool>("MSG_ATTACK_TARGET_CHANGE", actorID, false);                    
                }
            }
        }
        /// <summary>
        /// 获取ID目标
        /// </summary>
        /// <param name="_targetType"></param>
        /// <param name="extraType"></param>
        /// <returns></returns>
        public ulong GetTargetID(TargetType _targetType, uint extraType = 0)
        {
            uint newTargetKey = GenerateNewKey(_targetType, extraType);
            ulong targetID;
            if (m_targetID_dic.ContainsKey(newTargetKey))
            {
                targetID = m_targetID_dic[newTargetKey];
                return targetID;
            }
            // 0 means no target, so an actor id of 0 cannot be told apart from an empty slot.
            return 0;
        }

        /// <summary>
        /// 删除ID目标
        /// </summary>
        /// <param name="_targetType"></param>
        /// <param name="extraType"></param>
        public void RemoveTargetID(TargetType _targetType, uint extraType = 0)
        {
            uint newTargetKey = GenerateNewKey(_targetType, extraType);
            m_targetID_dic.Remove(newTargetKey);
            // Mirrors SetTargetID: removing a PRE_TARGET id also drops its stored position.
            if (_targetType == TargetType.E_ACTOR_PRE_TARGET)
            {
                RemoveTargetPos(_targetType, extraType);
            }
        }

        /// <summary>
        /// 设置ID类表目标
        /// </summary>
        /// <param name="_targetType"></param>
        /// <param name="actorID"></param>
        /// <param name="extraType"></param>
        public void SetTargetIDList(TargetType _targetType, List<ulong> actorID, uint extraType = 0)
        {
            uint newTargetKey = GenerateNewKey(_targetType, extraType);
            m_targetIDList_dic[newTargetKey] = actorID;
        }

        /// <summary>
        /// 获取ID类表目标
        /// </summary>
        /// <param name="_targetType"></param>
        /// <param name="extraType"></param>
        /// <returns></returns>
        public List<ulong> GetTargetIDList(TargetType _targetType, uint extraType = 0)
        {
            uint newTargetKey = GenerateNewKey(_targetType, extraType);
            if (m_targetIDList_dic.ContainsKey(newTargetKey))
            {
                List<ulong> targetIDList = m_targetIDList_dic[newTargetKey];
                return targetIDList;
            }
            return null;
        }

        /// <summary>
        /// 删除ID类表目标
        /// </summary>
        /// <param name="_targetType"></param>
        /// <param name="extraType"></param>
        public void RemoveTargetIDList(TargetType _targetType, uint extraType = 0)
        {
            uint newTargetKey = GenerateNewKey(_targetType, extraType);
            m_targetIDList_dic.Remove(newTargetKey);
        }

        /// <summary>
        /// 生成Key，由类型和内容决定
        /// </summary>
        /// <param name="_targetType"></param>
        /// <param name="extraType"></param>
        /// <returns></returns>
        private uint GenerateNewKey(TargetType _targetType, uint extraType)
        {
            // extraType goes into the high bits and the type value into the low 16. For example,
            // PRE_TARGET (1) with extraType 2 gives 0x20001, which is 131073. Only the low 16 bits
            // of extraType survive the shift.
            return ((extraType << 16) + (uint)(_targetType));
        }
    }
}
