/*
 * Sets attKey to 301, ePT_AT per its comment, before the base setup, so the percentage amounts
 * computed by BuffAttrByKey go to that key. Setup runs only for locally added buffs.
 */
using UnityEngine;
using LuaInterface;
using NS_SkillSys;

namespace NS_Battle
{
	/// <summary>
	/// 根据玩家属性百分比增加敌人的物理攻击
	/// </summary>
	public class BuffFinalAttackByKey : BuffAttrByKey
	{
        // 加Buff 装配初始化
        protected override void Init()
        {
            attKey = 301;//ePT_AT
            base.Init();
            if (!SrvAdd)
            {
                InitBuffAttr();
            }

        }

        protected override void InitBuffAttr()
        {
            base.InitBuffAttr();
        }

        //BUFF 过期退出
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
        }
    }
}
