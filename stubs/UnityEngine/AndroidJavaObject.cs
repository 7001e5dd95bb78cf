// Stand-in for UnityEngine.AndroidJavaObject (Unity engine): a Java object reached through JNI.
// There is no Java VM here (the stand-in runs as a desktop player), so creating one fails.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        protected AndroidJavaObject() { }

        public AndroidJavaObject(string className, params object[] args)
        {
            throw new Exception("AndroidJavaObject is only available on Android (" + className + ")");
        }

        public void Call(string methodName, params object[] args) { throw new Exception("no Java VM: " + methodName); }
        public T Call<T>(string methodName, params object[] args) { throw new Exception("no Java VM: " + methodName); }
        public void Set<T>(string fieldName, T val) { throw new Exception("no Java VM: " + fieldName); }
        public T GetStatic<T>(string fieldName) { throw new Exception("no Java VM: " + fieldName); }
        public void Dispose() { }
    }
}
