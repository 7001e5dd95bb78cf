// Stand-in for UnityEngine.QualitySettings (Unity engine): keeps the settings the game sets.
namespace UnityEngine
{
    public sealed class QualitySettings : Object
    {
        public static int asyncUploadTimeSlice { get; set; } = 2;
        public static int asyncUploadBufferSize { get; set; } = 4;
        public static bool asyncUploadPersistentBuffer { get; set; } = true;
    }
}
