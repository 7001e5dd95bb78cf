// Stand-in for UnityEngine.SystemInfo (Unity engine): facts about the machine the game runs on.
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public static class SystemInfo
    {
        public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }
        public static string deviceModel { get { return "PC"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static DeviceType deviceType { get { return DeviceType.Desktop; } }
        /// <summary>
        /// Gives the architecture name from RuntimeInformation, such as X64, where Unity gives the
        /// processor's model name.
        /// </summary>
        public static string processorType { get { return RuntimeInformation.ProcessArchitecture.ToString(); } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        /// <summary>Megabytes of memory the process may use.</summary>
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
        public static int graphicsMemorySize { get { return 0; } }
        public static string graphicsDeviceVersion { get { return "Null"; } }
        public static int graphicsShaderLevel { get { return 0; } }
        public static int maxTextureSize { get { return 16384; } }
        public static int supportedRenderTargetCount { get { return 8; } }
        public static int supportsStencil { get { return 1; } }
        public static NPOTSupport npotSupport { get { return NPOTSupport.Full; } }
        public static bool supportsImageEffects { get { return true; } }
        public static bool supportsRenderTextures { get { return true; } }
        /// <summary>
        /// Every format counts as supported here, whatever is passed; Unity answers per format for
        /// the graphics device in use.
        /// </summary>
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return true; }
        public static bool supportsInstancing { get { return true; } }
        public static bool supports3DTextures { get { return true; } }
        public static bool supportsComputeShaders { get { return true; } }
        public static bool supportsRenderToCubemap { get { return true; } }
        public static bool supportsShadows { get { return true; } }
        public static bool supportsSparseTextures { get { return false; } }
        public static bool supportsVertexPrograms { get { return true; } }
        public static bool supportsAccelerometer { get { return false; } }
        public static bool supportsGyroscope { get { return false; } }
        public static bool supportsVibration { get { return false; } }
        /// <summary>Stable for one machine and user, as Unity's hardware hash is.</summary>
        public static string deviceUniqueIdentifier
        {
            // Hashes the machine and user names, so renaming either changes it; Unity derives the
            // Windows value from hardware.
            get { return Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName))).ToLowerInvariant(); }
        }
    }
}
