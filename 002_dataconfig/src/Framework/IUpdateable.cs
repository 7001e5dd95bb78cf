namespace Framework
{
    /// <summary>
    /// A system the kernel updates once per frame.
    /// </summary>
    public interface IUpdateable
    {
        void Update();
    }
}
