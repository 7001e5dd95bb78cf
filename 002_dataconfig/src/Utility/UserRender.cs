namespace Utility
{
    /// <summary>
    /// What UserUI keeps for one user, keyed by a hash.
    /// </summary>
    public class UserRender
    {
    }
}
