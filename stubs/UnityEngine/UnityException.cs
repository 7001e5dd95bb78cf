// Stand-in for UnityEngine.UnityException (Unity engine): the error the engine's own calls throw
// (an undefined tag, ...).
using System;

namespace UnityEngine
{
    public class UnityException : Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
    }
}
