namespace cs
{
    /// <summary>
    /// Message numbers the code names (the others are written as numbers at their call sites).
    /// No protocol table ships with the program: the reduce-CD notice takes the number after the
    /// skill messages (2140 to 2145).
    /// </summary>
    public enum opcode
    {
        OP_NOTIFY_REDUCE_SKILL_CD = 2146,
    }
}
