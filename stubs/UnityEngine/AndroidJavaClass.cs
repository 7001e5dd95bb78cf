// Stand-in for UnityEngine.AndroidJavaClass (Unity engine): a handle to a Java class; as with
// AndroidJavaObject, none can be created outside Android.
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
