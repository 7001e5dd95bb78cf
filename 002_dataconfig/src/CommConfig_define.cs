/// <summary>
/// IDs of common config rows, passed as ints to GetCommConfigByID.
/// </summary>
public class CommConfig_define {
    public enum CommConfigID {
        ID_MonsterBodyDelaySec = 1,
        ID_BrokenScreen = 4,
        ID_SplashBlood = 5,
    }
}
