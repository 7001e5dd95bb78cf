/*
 * Gives the kernel getters for the skill system, the global timer and the professional restraint;
 * each creates and registers its object through GetOrCreate on the first call and returns the
 * stored one after that.
 */
namespace Framework
{
    /// <summary>The kernel's getters for the battle part's systems.</summary>
    public partial class GameKernel
    {
        public static NS_SkillSys.SkillSys GetSkillSys()
        {
            return GetOrCreate(() =>
            {
                NS_SkillSys.SkillSys skillSys = new NS_SkillSys.SkillSys();
                skillSys.Initialize();
                return skillSys;
            });
        }

        public static GlobalTimer GetGlobalTimer()
        {
            // GlobalTimer is only constructed, with no Initialize call, unlike the two getters
            // beside it.
            return GetOrCreate(() => new GlobalTimer());
        }

        public static ProfessionalRestraint GetProfessionalRestraint()
        {
            return GetOrCreate(() =>
            {
                ProfessionalRestraint restraint = new ProfessionalRestraint();
                restraint.Initialize();
                return restraint;
            });
        }
    }
}
