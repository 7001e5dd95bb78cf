// Stand-in for PathologicalGames.SpawnPool (PoolManager plugin): a pool of instances.
// Despawn takes an instance back: it is switched off and kept for the next spawn.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public class SpawnPool : MonoBehaviour
    {
        private readonly List<Transform> m_Despawned = new List<Transform>();

        public void Despawn(Transform instance)
        {
            instance.gameObject.SetActive(false);
            instance.parent = transform;
            if (!m_Despawned.Contains(instance))
            {
                m_Despawned.Add(instance);
            }
        }
    }
}
