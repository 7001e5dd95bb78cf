namespace LuaFramework
{
    /// <summary>
    /// Outcome of an unpacking: Errors is set when it failed, ErrorMessage says why.
    /// </summary>
    public class ZipResult
    {
        public bool Errors;

        public string ErrorMessage;
    }
}
