using UnityEngine;

namespace cLog
{
    /// <summary>
    /// Short-named log calls (FogController reports its fog range with Log.l); the lines go to
    /// the engine log.
    /// </summary>
    public static class Log
    {
        public static void l(object message)
        {
            Debug.Log(message);
        }
    }
}
