// Stand-in for Cinemachine.CinemachineBrain (Cinemachine): sits on the real camera; the live
// virtual camera is the enabled one with the highest priority (later one wins a tie, as in
// Cinemachine). Blending itself is not simulated; the blend setting is kept.
using UnityEngine;

namespace Cinemachine
{
    public class CinemachineBrain : MonoBehaviour
    {
        public CinemachineBlendDefinition m_DefaultBlend = new CinemachineBlendDefinition(CinemachineBlendDefinition.Style.EaseInOut, 2f);

        public ICinemachineCamera ActiveVirtualCamera
        {
            get
            {
                CinemachineVirtualCamera best = null;
                foreach (CinemachineVirtualCamera v in CinemachineVirtualCamera.s_All)
                {
                    if (v == null || !v.isActiveAndEnabled) continue;
                    if (best == null || v.Priority >= best.Priority) best = v;
                }
                return best;
            }
        }
    }
}
