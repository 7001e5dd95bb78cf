namespace ProtoTable
{
    /// <summary>The effect table's kinds: TRANSFORM, a transformation (change-body) effect. 0 is no effect.</summary>
    public class EffectTable
    {
        public enum eType
        {
            TRANSFORM = 1,
        }
    }
}
