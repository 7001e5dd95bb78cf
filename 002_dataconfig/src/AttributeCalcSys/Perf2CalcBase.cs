/*
 * Base for converters that turn a caster's skill stage into components added through Owner; the
 * default Get adds nothing.
 */
using NS_Actor;
using NS_SkillSys;

namespace AttributeCalcSys
{
    /// <summary>
    /// 将技能信息性能ID转化为具体的计算组件，并添加到计算中心
    /// </summary>
    public class Perf2CalcBase
    {
        public CalcCtrl Owner { get; set; }

        virtual public void Get(IActor caster, SkillInfo sInfo, int order)
        {
        }  


    }

}
