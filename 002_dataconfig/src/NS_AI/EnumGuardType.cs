// Shape of a monster's guard area (GuardData.guardType): a circle of the guard radius, or a sector
// of it whose angle is guardParams[0].
namespace NS_AI
{
    public enum EnumGuardType
    {
        eCircle = 1,
        eSector = 2,
    }
}
