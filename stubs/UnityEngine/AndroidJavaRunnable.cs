// Stand-in for UnityEngine.AndroidJavaRunnable (Unity engine): a C# delegate run as a Java Runnable.
namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();
}
