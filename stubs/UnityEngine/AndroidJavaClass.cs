// Stand-in for UnityEngine.AndroidJavaClass (Unity engine): a Java class reached through JNI.
// There is no Java VM here, so creating one fails, as it does off Android.
using System;

namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
        {
            throw new Exception("AndroidJavaClass is only available on Android (" + className + ")");
        }
    }
}
