/*
 * Times ReleaseLogger's Log, LogWarning and LogError overloads against UnityEngine.Debug and
 * LuaInterface.Debugger. Each method makes its call loopCount times and prints the elapsed
 * milliseconds through Debug.Log. All methods share one lazily created instance and one Stopwatch,
 * so runs must not overlap, or one would reset the other's timing. The ReleaseLogger runs all use
 * tag "Tool", level LOGTYPE.Debug and author "AuthorA". They differ only in the message overload:
 * plain string, object, either of these with a GameObject context, or a format string with
 * arguments.
 */
using System.Diagnostics;
using LuaInterface;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Debugger = LuaInterface.Debugger;

namespace Assets.ObdeZo
{
    public class CLogTest 
    {
        /// <summary>
        /// Holds the single instance that GetInstance creates on first use.
        /// </summary>
        private static CLogTest _instance;
        
        /// <summary>
        /// Shared by every timing method; each one resets it before starting, so the printed time
        /// covers only that method's loop.
        /// </summary>
        private Stopwatch watch = new Stopwatch();
        /// <summary>
        /// Same text as newStr but typed as object, so the calls bind to the object overloads and
        /// the cost of those overloads can be compared with the string ones.
        /// </summary>
        private object objTest = "测试接口性能";
        /// <summary>
        /// Created together with the instance, so the first GetInstance call must happen on Unity's
        /// main thread, where GameObjects may be made. It is the context argument in every run
        /// whose name ends in UnityObj.
        /// </summary>
        private GameObject unityObjTest = new GameObject("测试接口性能");
        /// <summary>
        /// Formatted through formatStr, these three parts join to "测试接口性能", the same text as
        /// newStr. The Params runs therefore log the same message as the string runs, and the
        /// difference is only the formatting work.
        /// </summary>
        private object[] objectparam = {"测试", "接口", "性能"};
        private string formatStr = "{0}{1}{2}";
        private string newStr = "测试接口性能";
        /// <summary>
        /// Logged as is by the Debug and Debugger runs, which take no tag, level or author.
        /// </summary>
        private string oriStr = "[20210513 14:32:36.635][Lua][Tool][Debug][AuthorA]\n[\n测试接口性能\n]";
        
        /// <summary>
        /// The instance is built the first time this is called, which also builds unityObjTest;
        /// later calls return that same object.
        /// </summary>
        public static CLogTest GetInstance()
        {
            if (_instance == null)
            {
                _instance = new CLogTest();
            }

            return _instance;
        }
        
        public void CReleaseLoggerLogStr(int loopCount)
        {
            // Reset clears the time of the previous run before Start, since the Stopwatch is
            // shared.
            watch.Reset();
            watch.Start();
            // A loopCount of zero or less skips the loop, so the printed time is about 0 ms.
            for (int i = 0; i < loopCount; i++)
            {
                ReleaseLogger.Log("Tool", LOGTYPE.Debug, "AuthorA", newStr);
            }

            watch.Stop();
            // ElapsedMilliseconds drops fractions, so short runs can print 0; a larger loopCount
            // gives readable figures.
            Debug.Log("CReleaseLoggerLogStr--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerLogObj(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                // Object overload with no context, to compare with the string case above.
                ReleaseLogger.Log("Tool", LOGTYPE.Debug, "AuthorA", objTest);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerLogObj--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerLogStrAndUnityObj(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                // String plus GameObject context, measuring the extra cost of passing a context
                // object.
                ReleaseLogger.Log("Tool", LOGTYPE.Debug, "AuthorA", newStr, unityObjTest);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerLogStrAndUnityObj--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerLogObjAndUnityObj(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                // Object message plus context, the last of the four single-message shapes.
                ReleaseLogger.Log("Tool", LOGTYPE.Debug, "AuthorA", objTest, unityObjTest);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerLogObjAndUnityObj--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerLogParams(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                // Format string with an argument array, which selects the overload that formats
                // arguments.
                ReleaseLogger.Log("Tool", LOGTYPE.Debug, "AuthorA", formatStr, objectparam);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerLogParams--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerWarningStr(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                // The LogWarning group repeats the five argument shapes of the Log group in the
                // same order, so results can be compared row by row.
                ReleaseLogger.LogWarning("Tool", LOGTYPE.Debug, "AuthorA", newStr);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerWarningStr--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerWarningObj(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                ReleaseLogger.LogWarning("Tool", LOGTYPE.Debug, "AuthorA", objTest);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerWarningObj--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerWarningStrAndUnityObj(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                ReleaseLogger.LogWarning("Tool", LOGTYPE.Debug, "AuthorA", newStr, unityObjTest);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerWarningStrAndUnityObj--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerWarningObjAndUnityObj(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                ReleaseLogger.LogWarning("Tool", LOGTYPE.Debug, "AuthorA", objTest, unityObjTest);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerWarningObjAndUnityObj--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerWarningParams(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                ReleaseLogger.LogWarning("Tool", LOGTYPE.Debug, "AuthorA", formatStr, objectparam);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerWarningParams--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerErrorStr(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                // The LogError group repeats the same five shapes once more.
                ReleaseLogger.LogError("Tool", LOGTYPE.Debug, "AuthorA", newStr);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerErrorStr--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerErrorObj(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                ReleaseLogger.LogError("Tool", LOGTYPE.Debug, "AuthorA", objTest);
            }

            watch.Stop();
            Debug.Log("C_eleaseLoggerErrorObj--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerErrorStrAndUnityObj(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                ReleaseLogger.LogError("Tool", LOGTYPE.Debug, "AuthorA", newStr, unityObjTest);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerErrorStrAndUnityObj--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerErrorObjAndUnityObj(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                ReleaseLogger.LogError("Tool", LOGTYPE.Debug, "AuthorA", objTest, unityObjTest);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerErrorObjAndUnityObj--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CReleaseLoggerErrorParams(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                ReleaseLogger.LogError("Tool", LOGTYPE.Debug, "AuthorA", formatStr, objectparam);
            }

            watch.Stop();
            Debug.Log("CReleaseLoggerErrorParams--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CDevLoggerLogStr(int loopCount)
        {
            // Only the Stopwatch is started and stopped here; the loop body makes no calls.
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
            }

            watch.Stop();
            Debug.Log("CDevLoggerLog--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }
        
        public void CDebugLog(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                // Unity's own logger with the ready-made oriStr, as a baseline for the
                // ReleaseLogger runs.
                Debug.Log(oriStr);
            }

            watch.Stop();
            Debug.Log("C_DebugLog--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CDebugWarning(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                // Unity warning baseline with the same text.
                Debug.LogWarning(oriStr);
            }

            watch.Stop();
            Debug.Log("C_DebugWarning--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CDebugError(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                // Unity error baseline with the same text.
                Debug.LogError(oriStr);
            }

            watch.Stop();
            Debug.Log("C_DebugError--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CDebuggerLog(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                // LuaInterface.Debugger baseline, logging the same text through the Debugger alias
                // declared at the top.
                Debugger.Log(oriStr);
            }

            watch.Stop();
            Debug.Log("C_DebuggerLog--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CDebuggerLogWarning(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                // Debugger warning baseline with the same text.
                Debugger.LogWarning(oriStr);
            }

            watch.Stop();
            Debug.Log("C_DebuggerLogWarning--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }

        public void CDebuggerLogError(int loopCount)
        {
            watch.Reset();
            watch.Start();
            for (int i = 0; i < loopCount; i++)
            {
                // Debugger error baseline with the same text.
                Debugger.LogError(oriStr);
            }
            watch.Stop();
            Debug.Log("CDebuggerLogError--耗时--" + watch.ElapsedMilliseconds + "ms--运行次数--" + loopCount);
        }
    }
}
