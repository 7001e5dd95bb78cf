/// <summary>Whether a missile may slow down in flight (kMissileSlowDownTypeCannot keeps its speed from dropping below zero).</summary>
public enum EnumMissile
{
    kMissileSlowDownTypeNo = 0,
    kMissileSlowDownTypeCannot = 1,
}
