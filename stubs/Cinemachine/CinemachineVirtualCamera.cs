// Stand-in for Cinemachine.CinemachineVirtualCamera (Cinemachine): a virtual camera with a
// priority; the brain makes the enabled one with the highest priority live.
using System.Collections.Generic;
using UnityEngine;

namespace Cinemachine
{
    public class CinemachineVirtualCamera : MonoBehaviour, ICinemachineCamera
    {
        internal static readonly List<CinemachineVirtualCamera> s_All = new List<CinemachineVirtualCamera>();

        public CinemachineVirtualCamera() { s_All.Add(this); }

        public string Name { get { return name; } }
        public int Priority { get; set; } = 10;
        public Transform m_Follow;
        public Transform m_LookAt;
        public Transform Follow { get { return m_Follow; } set { m_Follow = value; } }
        public Transform LookAt { get { return m_LookAt; } set { m_LookAt = value; } }
    }
}
