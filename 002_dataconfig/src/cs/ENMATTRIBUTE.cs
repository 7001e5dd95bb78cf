// Attribute ids of the actor data the server sends (ActorData.GetIntValue, AttributeCalcCtrl.SetShenShouVal),
// written from the AI callers. Values taken from the callers' twins: ATTR_ATTACK = 7 (AIPlayerChooseSkill reads
// GetIntValue(7u) where AIPlayerRobotChooseSkill reads ATTR_ATTACK), ATTR_MOVE_SPEED_UP_PER = 395
// (AIZendeLioChangeSpeed.SetShenShouVal(395, ...) where AISetShenShouSpeed uses ATTR_MOVE_SPEED_UP_PER).
namespace cs
{
    public enum ENMATTRIBUTE
    {
        ATTR_ATTACK = 7,
        ATTR_MOVE_SPEED_UP_PER = 395,
    }
}
