/*
 * ICalcConditionOpera supplies virtual hooks with empty defaults.
 * CalcConditionOpera.CheckCondition looks up an ID set in the resource data and ANDs together one
 * comparison for each attribute ID it recognises. Unrecognised IDs leave the result unchanged, and
 * an invalid set returns false.
 */
using System;
using dataconfig;
using Framework;
using NS_Actor;

public class ICalcConditionOpera
{
    /**
    * @brief buff新知识浏览做一些操作，主要实现全局属性修改和功能区修改

    *@param id 新知识Id

    *@param caster 施放者

    *@param hiter 被施者
    */
    public virtual void DoBuffOpera(UInt32 id, IActor caster, IActor hiter) { }
    /**
    * @brief buff条件检查

    *@param id 条件ID

    *@param caster 施放者

    *@param hiter 被施者

    *@param val 比较的值

    *@param bigger 是否大于
    */
    public virtual bool CheckCondition(UInt32 idset, IActor caster, IActor hit,double val, bool bigger = true) { return false; }

    protected bool CheckSelf(IActor caster)
    {
        bool ret = false;
        return ret;
    }
}


/**
 * @brief buff 条件相关操作类
 */
public class CalcConditionOpera : ICalcConditionOpera
{
    public override bool CheckCondition(UInt32 id, IActor caster, IActor hit, double val, bool bigger = true)
    {
        IDSet idset = Framework.GameKernel.GetDataCenter().GetResBinData().GetIDSetByID(id);
        // A valid set with no entries returns true, because ret starts true and nothing clears it.
        if(!idset.Invalid())
        {
            bool ret = true;
            for (int i = 0; i < idset.set.Count; ++i)
            {
                switch (idset.set[i])
                {
                    case (uint)cs.EnumPlayerExtraAttr.ENUM_CUR_HP:
                        // Compares HP against a fraction of max HP. With 600 HP, a max of 1000 and
                        // val 0.5, the test 600 > 500 equals bigger = true, so it passes. With
                        // bigger false it passes only when HP is at most 500. Both checks read the
                        // caster, not the hit actor.
                        ret &= (caster.GetActorData().Hp > caster.GetActorData().MaxHp * val) == bigger;
                        break;
                    case (uint)cs.EnumPlayerExtraAttr.ENUM_MOVE_SPEED_CORRECT_VALUE:
                        // Total move-speed value is compared with val directly, not as a ratio.
                        ret &= (caster.AttributeCalcCtrl.GetTotleVal((uint)cs.EnumPlayerExtraAttr.ENUM_MOVE_SPEED_CORRECT_VALUE) > val) == bigger;
                        break;
                }
            }
            return ret;
        }
        return false;
    }
}
