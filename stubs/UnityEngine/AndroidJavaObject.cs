// Stand-in for UnityEngine.AndroidJavaObject (Unity engine): a handle to a Java object. There is
// no Java VM outside Android, so creating one fails, as Unity's does on other platforms.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args)
        {
            throw new PlatformNotSupportedException("AndroidJavaObject " + className + ": no Java VM on this platform");
        }

        public void Call(string methodName, params object[] args) { }
        public ReturnType Call<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
        public FieldType Get<FieldType>(string fieldName) { return default(FieldType); }
        public FieldType GetStatic<FieldType>(string fieldName) { return default(FieldType); }
        public void Set<FieldType>(string fieldName, FieldType val) { }
        public void Dispose() { }
    }
}
