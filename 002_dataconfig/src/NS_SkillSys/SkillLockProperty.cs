/*
 * Base for locks that hold during time windows of a skill. InitStr parses the window list and
 * SetSkillLen scales it. Each Update_impl checks whether the elapsed time lies in any window and
 * calls the virtual SendLockEvent only when that answer changes. Quitting always sends an unlock,
 * and subclasses decide what a lock does.
 */
using System;
using System.Collections.Generic;
using NS_Actor;
using NS_Battle;
using Framework;
using UnityEngine;

namespace NS_SkillSys
{
    public class SkillLockProperty : SkillProperty
    {
        //已经进入的范围的标志位，默认为-1，表示没有有效范围
        private int m_nFlag = -1;
        //所有标志位的范围
        public List<RangeData> m_listData = new List<RangeData>();
        //移动控制器
        protected MoveCtrl m_moveCtrl;

        /// <summary>
        /// One window; Update_impl treats both ends as inclusive.
        /// </summary>
        public class RangeData
        {
            public float fBegin;
            public float fEnd;
            public RangeData(double begin, double end)
            {
                fBegin = (float)begin;
                fEnd = (float)end;
            }
        }
        /// <summary>
        /// The ends are multiplied in place, so every call rescales the current values. Example:
        /// 0.2-0.5 with fLen 2 becomes 0.4-1.0.
        /// </summary>
        public override void SetSkillLen(float fLen)
        {
            base.SetSkillLen(fLen);
            for (int i = 0; i < m_listData.Count; i++)
            {
                m_listData[i].fBegin *= fLen;
                m_listData[i].fEnd *= fLen;
            }
        }

        protected override void Init()
        {
            m_nFlag = -1;
            //添加获取移动控制器是为了兼容之前的位移锁和方向锁，以前的方法直接放到了MoveCtrl里，其他角色使用了位移改变就会让其他角色也不能移动
            m_moveCtrl = null;
            // Only the hero gets MoveCtrl.Instance; for other actors m_moveCtrl stays null.
            if (ActorOwner != null && ActorOwner.IsHero)
            {
                m_moveCtrl = MoveCtrl.Instance;
            }

            // m_nFlag is -1 here, so this first check always sends the initial lock state, locked
            // or not.
            Update_impl(0.001f);
        }

        public override bool Update_impl(float fEclipseTime)
        {
            bool bLock = false;
            for (int i = 0; i < m_listData.Count; i++)
            {
                if (m_listData[i].fBegin <= fEclipseTime && m_listData[i].fEnd >= fEclipseTime)
                {
                    bLock = true;
                    break;
                }
            }

            int nMask = bLock ? 1 : 0;
            // The flag is 1 when locked, 0 when unlocked, and -1 when nothing has been sent yet.
            if (m_nFlag != nMask)
            {
                m_nFlag = nMask;
                SendLockEvent(bLock);
            }

            return true;
        }

        public override void NeedExcuteIfQuit()
        {
            SendLockEvent(false);
        }

        protected virtual void SendLockEvent(bool bLock)
        {

        }

        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }

        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }

        protected override void CopyData(SkillProperty sp)
        {
            base.CopyData(sp);
            SkillLockProperty obj = sp as SkillLockProperty;
            if (obj != null)
            {
                // Existing RangeData objects are reused when the counts match; otherwise the list
                // is rebuilt with new objects.
                if (obj.m_listData.Count != m_listData.Count)
                {
                    obj.m_listData.Clear();
					for (int i = 0; i < m_listData.Count; i++)
					{
						obj.m_listData.Add(new RangeData(m_listData[i].fBegin, m_listData[i].fEnd));
					}
                }
                else
				{
					for (int i = 0; i < m_listData.Count; i++)
					{
						obj.m_listData[i].fBegin = m_listData[i].fBegin;
						obj.m_listData[i].fEnd = m_listData[i].fEnd;
					}
				}
            }
        }

        /// <summary>
        /// Returns false and keeps the current windows for a null or empty string. Both ';' and '-'
        /// split the string, so tokens pair by position: "0.1-0.3;0.5-0.8" gives 0.1-0.3 and
        /// 0.5-0.8, a lone last token is dropped, and negative values can't be written.
        /// double.Parse throws on a non-numeric token.
        /// </summary>
        public bool InitStr(string str)
        {
            if (str == null)
            {
                return false;
            }

            if (str.Length == 0)
            {
                return false;
            }

            m_listData.Clear();
            string[] arr = str.Split(new string[] { ";", "-" }, StringSplitOptions.RemoveEmptyEntries);
            int nLen = arr.Length;
            for (int i = 0; i < nLen; i += 2)
            {
                if (i + 1 >= nLen)
                {
                    // 错误
                    break;
                }
                m_listData.Add(new RangeData(double.Parse(arr[i]), double.Parse(arr[i + 1])));
            }

            return true;
        }
    }
}
