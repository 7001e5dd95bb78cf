using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Tests.Network
{
    /// <summary>
    /// One long-lived thread standing for the engine's main thread, where the game serialises its
    /// messages: every test that serialises runs its body here.
    /// </summary>
    public static class MainThread
    {
        private static readonly BlockingCollection<Action> s_Work = new BlockingCollection<Action>();

        static MainThread()
        {
            new Thread(() => { foreach (Action a in s_Work.GetConsumingEnumerable()) a(); }) { IsBackground = true, Name = "Main" }.Start();
        }

        public static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                s_Work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }
    }
}
