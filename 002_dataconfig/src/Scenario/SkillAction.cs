// The scenario action that makes the owner cast a skill (as LuaBinder registers it and
// Scenario_SkillActionWrap binds it); nothing else uses it. Written like its
// neighbours: Start does the step, then Finish.
namespace Scenario
{
    public class SkillAction : BaseAction
    {
        public int SkillID;

        public override void Start()
        {
            base.Start();
            OwnerActor.CastSkill((uint)SkillID);
            Finish();
        }
    }
}
