// Global config ids the player reads (Player).
public enum ConstValue
{
    OnlySceneWaitNum = 1,
}
