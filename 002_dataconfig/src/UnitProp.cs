// Speed percentage attributes (SpeedComp, AttrMath.CalcSpeedVal).
public enum UnitProp
{
    SPEED_PCT = 1,
    RIDE_SPEED_PCT,
}
