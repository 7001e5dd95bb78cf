// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessVolume (post-processing stack): the
// component that applies a profile. Reading `profile` makes this volume's own copy of the shared
// profile the first time, as the package does.
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessVolume : MonoBehaviour
    {
        public PostProcessProfile sharedProfile;
        public bool isGlobal;
        public float weight = 1f;
        public float priority;

        PostProcessProfile m_InternalProfile;

        public PostProcessProfile profile
        {
            get
            {
                if (m_InternalProfile == null)
                {
                    m_InternalProfile = ScriptableObject.CreateInstance<PostProcessProfile>();
                    if (sharedProfile != null)
                    {
                        m_InternalProfile.name = sharedProfile.name;
                        m_InternalProfile.settings.AddRange(sharedProfile.settings);
                    }
                }
                return m_InternalProfile;
            }
            set { m_InternalProfile = value; }
        }
    }
}
