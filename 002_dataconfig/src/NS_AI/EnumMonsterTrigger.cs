// Bit index in MonsterProperty.triggerType (UtilTool.IsBitMask) that turns on a monster's
// get-hit trigger; it follows the timer bits of PersonnalToAI.
namespace NS_AI
{
    public enum EnumMonsterTrigger
    {
        GetHit = 4,
    }
}
