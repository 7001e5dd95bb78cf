/*
 * Gives read-only access to one record of a level-indexed table of secondary-attribute conversion
 * rates, held in a memory block the struct does not own. The struct keeps only a pointer. Each
 * property calls GData.ReadSInt32 with that pointer and a fixed offset on every access, so nothing
 * is cached and a copy of the struct reads the same underlying data. SecondAttrRateArray just
 * holds a list of these views.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{
    public struct SecondAttrRate
    {
        /// <summary>
        /// Start of this record's data. IntPtr.Zero means there is no record, which is also what
        /// default construction gives.
        /// </summary>
        private System.IntPtr m_dataPtr;
        public SecondAttrRate(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static SecondAttrRate Creator(System.IntPtr dataPtr) { return new SecondAttrRate(dataPtr); }
        /// <summary>
        /// Built by the parameterless constructor, so its pointer is IntPtr.Zero and
        /// DummyObj.Invalid() returns true. Reading any property of it would pass a zero pointer to
        /// GData.
        /// </summary>
        public static SecondAttrRate DummyObj = new SecondAttrRate();
        /// <summary>
        /// Delegate form of Creator, for code that needs a Func to turn a pointer into a view.
        /// </summary>
        public static Func<System.IntPtr,SecondAttrRate> Ctor = Creator;
        /// <summary>
        /// A struct cannot be null, so this zero-pointer test is how an empty or unfound record is
        /// told apart.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        /// <summary>
        ///属性 
        /// </summary>
        public int Level
        {
            // The fixed fields of this record use offsets 2 through 58 in steps of 4, so a new
            // field would take offset 62.
            get { return GData.ReadSInt32(m_dataPtr, 2); }
        }
        /// <summary>
        ///力量影响攻击 
        /// </summary>
        public int StrengthToAttack
        {
            get { return GData.ReadSInt32(m_dataPtr, 6); }
        }
        /// <summary>
        ///力量影响技能 
        /// </summary>
        public int StrengthToSkillHit
        {
            get { return GData.ReadSInt32(m_dataPtr, 10); }
        }
        /// <summary>
        ///内力影响攻击 
        /// </summary>
        public int InterForceToAttack
        {
            get { return GData.ReadSInt32(m_dataPtr, 14); }
        }
        /// <summary>
        ///内力影响技能
        /// </summary>
        public int InterForceToSkillHit
        {
            get { return GData.ReadSInt32(m_dataPtr, 18); }
        }
        /// <summary>
        /// 耐力影响防御
        /// </summary>
        public int EnduranceToDefence
        {
            get { return GData.ReadSInt32(m_dataPtr, 22); }
        }
        /// <summary>
        /// 耐力影响生命
        /// </summary>
        public int EnduranceToHp
        {
            get { return GData.ReadSInt32(m_dataPtr, 26); }
        }
        /// <summary>
        ///    精神影响防御
        /// </summary>
        public int SpiritToDefence
        {
            get { return GData.ReadSInt32(m_dataPtr, 30); }
        }
        /// <summary>
        /// 精神影响魔法
        /// </summary>
        public int SpiritToMp
        {
            get { return GData.ReadSInt32(m_dataPtr, 34); }
        }
        /// <summary>
        /// 敏捷影响暴击
        /// </summary>
        public int AgilityToCriHit
        {
            get { return GData.ReadSInt32(m_dataPtr, 38); }
        }
        /// <summary>
        /// 敏捷影响暴击伤害
        /// </summary>
        public int AgilityToCriHitHp
        {
            get { return GData.ReadSInt32(m_dataPtr, 42); }
        }
        /// <summary>
        /// 暴击影响比率
        /// </summary>
        public int CriHitToRate
        {
            get { return GData.ReadSInt32(m_dataPtr, 46); }
        }

        /// <summary>
        /// 技能伤害
        /// </summary>
        public int SubDamage
        {
            get { return GData.ReadSInt32(m_dataPtr, 50); }
        }
        
        /// <summary>
        /// Has no description comment and is read like the fields above, at offset 54.
        /// </summary>
        public int AttrAtk
        {
            get { return GData.ReadSInt32(m_dataPtr, 54); }
        }
        
        public int AttrDef
        {
            get { return GData.ReadSInt32(m_dataPtr, 58); }
        }
        
        
    }

    public class SecondAttrRateArray
    {
        /// <summary>
        /// Holds the list passed in, not a copy. readonly only stops the field being reassigned; it
        /// does not stop the list's contents from changing.
        /// </summary>
        public readonly List<SecondAttrRate> items;
        public SecondAttrRateArray(List<SecondAttrRate> data) { items = data; }
    }

}
