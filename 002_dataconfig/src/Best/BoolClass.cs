/*
 * Wraps one bool in a reference type, so every holder shares the flag.
 */
namespace Best
{
    class BoolClass
    {
        public bool ret;
    }
}
