/*
 * Per-frame driver for the shared MoveCtrl. Init binds an actor into the MoveCtrl singleton and
 * OnDestroy detaches its messenger listeners. While enabled, Update also measures the skinned
 * meshes under the object and publishes a centre and radius as the first entry of the global
 * shader array _BufferWave. Renderers are collected in Start only when the object carries a
 * CharacterController; otherwise a zero vector is published.
 */
using UnityEngine;
using System.Collections.Generic;
using NS_Player;
using System;
using NS_SkillSys;
using Framework;
using NS_Actor;
namespace NS_Battle
{
    public class PlayerCtrl : MonoBehaviour
    {
        IActor m_actorOwner;

        private bool m_bEnabled = true;
        public bool m_bShowLine = false;
        public bool m_bShowDraw = true;
        public Vector3 offset = Vector3.zero;
        /// <summary>
        /// Scale from bounds diagonal to radius; it also acts as the minimum radius before ratio is
        /// applied.
        /// </summary>
        [Range(0.01f, 2f)] public float strength = 0.5f;
        /// <summary>
        /// Upper clamp on the radius before multiplying by ratio.
        /// </summary>
        [Range(2f, 6f)] public float strengthMax = 2.5f;
        public float ratio = 0.5f;

        private Transform target;
        public bool m_bShortCuts = false;
        [NonSerialized]
        public List<Renderer> rd;

        public MoveCtrl GetMoveCtrl
        {
            get
            {
                return MoveCtrl.Instance;
            }
        }

        /// <summary>
        /// rd is filled only if nothing assigned it before Start, and it is never refreshed, so
        /// renderers added later are not measured.
        /// </summary>
        void Start()
        {
            //人物角色controller 需要取子节点中设置了材质的角色对象
            //buff头像controller 取对象本身
            if (GetComponent<CharacterController>())
            {
                target = this.transform;
            }
            if (target != null && rd == null)
            {
                rd = new List<Renderer>();
                Renderer[] rdAry = target.GetComponentsInChildren<Renderer>();
                for( int i = 0;i < rdAry.Length; ++i )
                {
                    rd.Add(rdAry[i]);
                }
            }
        }

        public float m_testSpeed = 5.2f;

        public void Init(IActor owner)
        {
            this.m_actorOwner = owner;
            MoveCtrl.Instance.Init(owner);
        }

        public void SetEnable(bool b)
        {
            m_bEnabled = b;
        }

        void OnDestroy()
        {
            MoveCtrl.Instance.DeInit();
        }

        /// <summary>
        /// Bounds start at the target's pivot with zero size, so the pivot is always inside them.
        /// Only SkinnedMeshRenderers widen the box. The w value is min(max(diag * strength,
        /// strength), strengthMax) * ratio: a diagonal of 3 with the defaults gives min(max(1.5,
        /// 0.5), 2.5) * 0.5 = 0.75.
        /// </summary>
        void Update()
        {
            if (!m_bEnabled)
            {
                return;
            }
            MoveCtrl.Instance.Update(Time.deltaTime);
            if (target != null && rd != null)
            {
                Bounds bounds = new Bounds(target.transform.position, Vector3.zero);
                for (int i = 0; i < rd.Count; i++)
                {
                    if (rd[i] as SkinnedMeshRenderer == null)
                    {
                        continue;
                    }
                    bounds.Encapsulate(rd[i].bounds);
                }
                Vector3 center = bounds.center + offset;
                waypoints[0] = new Vector4(center.x, center.y, center.z, Mathf.Min(Mathf.Max(bounds.size.magnitude * strength, strength), strengthMax) * ratio);
            }
            else
            {
                waypoints[0] = Vector4.zero;
            }
            // Uploaded every enabled frame, so the last writer in a frame wins for all materials.
            Shader.SetGlobalVectorArray("_BufferWave", waypoints);
        }

        private bool ShowLine()
        {
            return m_bShowLine;
        }

        /// <summary>
        /// Debug aid: draws a 5-unit line along the object's forward when m_bShowLine is set,
        /// creating the LineRenderer on first use.
        /// </summary>
        private void RenderLine()
        {
            if(!ShowLine())
            {
                return;
            }
            if (m_testRender == null)
            {
                m_testRender = this.gameObject.AddComponent<LineRenderer>();
                m_testRender.SetWidth(0.1f, 0.1f);
            }
            if(m_testRender != null)
            {
                m_testRender.SetVertexCount(2);
                m_testRender.SetPosition(0, this.gameObject.transform.position);
                m_testRender.SetPosition(1, this.gameObject.transform.position + this.gameObject.transform.forward * 5);
            }
        }

        private LineRenderer m_testRender;

        private SkillInputCtrl m_skillCtrl;
        /// <summary>
        /// Keyboard test hook: arrow keys cast the normal skill or UI skill slots 1 to 3 while a
        /// hero exists. It also forces the owner's speed to m_testSpeed whenever an owner is bound.
        /// </summary>
        private void Test()
        {
            if (GameKernel.Get<NS_Level.ILevelSys>().GetHero() != null)
            {
                if (m_skillCtrl == null && m_actorOwner != null)
                {
                    m_skillCtrl = m_actorOwner.skillCtrl as SkillInputCtrl;
                }
                if (m_skillCtrl != null)
                {
                    if (Input.GetKey(KeyCode.UpArrow))
                    {
                        m_skillCtrl.CastSkill(m_skillCtrl.GetNormalSkillID());
                    }

                    if (Input.GetKey(KeyCode.LeftArrow))
                    {
                        m_skillCtrl.CastSkill((uint)m_skillCtrl.GetUISkillByIndex(1));
                    }

                    if (Input.GetKey(KeyCode.RightArrow))
                    {
                        m_skillCtrl.CastSkill((uint)m_skillCtrl.GetUISkillByIndex(2));
                    }

                    if (Input.GetKey(KeyCode.DownArrow))
                    {
                        m_skillCtrl.CastSkill((uint)m_skillCtrl.GetUISkillByIndex(3));
                    }
                }
            }
            if(this.m_actorOwner != null)
            {
                m_actorOwner.CurSpeed = this.m_testSpeed;
            }
        }

        /// <summary>
        /// Static, so it is shared by every instance.
        /// </summary>
        public static Vector4[] waypoints = new Vector4[1];
    }
}
