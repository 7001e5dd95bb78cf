namespace NS_AI
{
    /// <summary>
    /// The best enemy found so far while an auto-playing player picks its target
    /// (AIPlayerGuardEnemy / AIPlayerGuardEnemyByPoint): the enemy and the distance band, distance,
    /// angle and hp rate it won with.
    /// </summary>
    public class GuardEnemyData<T>
    {
        public T Enemy;
        public int DistanceGroup;
        public float CurDistance;
        public float CurAngle;
        public float curHpRate;
    }
}
