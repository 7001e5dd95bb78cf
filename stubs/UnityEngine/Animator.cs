// Stand-in for UnityEngine.Animator (Unity engine): plays animation states. It keeps the
// controller, the parameters and the last state asked for; no clip is sampled, so the root
// motion delta stays zero.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Records parameters and requested states without evaluating a controller, so
    /// GetCurrentAnimatorStateInfo reports the last requested state at once, with no transition
    /// time, unlike Unity.
    /// </summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<int, object> m_Params = new Dictionary<int, object>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public Vector3 deltaPosition { get { return Vector3.zero; } }
        public float speed { get; set; } = 1f;
        public AnimatorCullingMode cullingMode { get; set; }

        /// <summary>The state last asked for by CrossFade/Play, per layer.</summary>
        [StandIn.NoToLua]
        public Dictionary<int, string> CurrentStates { get; } = new Dictionary<int, string>();

        /// <summary>
        /// Ids come from Shader.PropertyToID on a prefixed name, so they need not equal Unity's
        /// hash for the same name.
        /// </summary>
        public static int StringToHash(string name) { return Shader.PropertyToID("Animator:" + name); }

        public void SetBool(string name, bool value) { m_Params[StringToHash(name)] = value; }
        public void SetBool(int id, bool value) { m_Params[id] = value; }
        public bool GetBool(string name) { return GetBool(StringToHash(name)); }
        public bool GetBool(int id) { object v; return m_Params.TryGetValue(id, out v) && v is bool b && b; }
        public void SetFloat(string name, float value) { m_Params[StringToHash(name)] = value; }
        public void SetInteger(string name, int value) { m_Params[StringToHash(name)] = value; }
        public void SetInteger(int id, int value) { m_Params[id] = value; }

        public void CrossFade(string stateName, float transitionDuration) { CrossFade(stateName, transitionDuration, -1, 0f); }
        public void CrossFade(string stateName, float transitionDuration, int layer) { CrossFade(stateName, transitionDuration, layer, 0f); }
        public void CrossFade(string stateName, float transitionDuration, int layer, float normalizedTime)
        {
            CurrentStates[layer < 0 ? 0 : layer] = stateName;
        }

        public void Play(string stateName) { CurrentStates[0] = stateName; }
        public void Play(string stateName, int layer, float normalizedTime) { CurrentStates[layer < 0 ? 0 : layer] = stateName; m_PlayedHashes.Remove(layer < 0 ? 0 : layer); }
        public void Play(int stateNameHash, int layer, float normalizedTime) { CurrentStates.Remove(layer < 0 ? 0 : layer); m_PlayedHashes[layer < 0 ? 0 : layer] = stateNameHash; }
        readonly Dictionary<int, int> m_PlayedHashes = new Dictionary<int, int>();

        /// <summary>The state last asked for on the layer (by name or by hash).</summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            string name;
            if (CurrentStates.TryGetValue(layerIndex, out name)) return new AnimatorStateInfo(name, StringToHash(name));
            int hash;
            m_PlayedHashes.TryGetValue(layerIndex, out hash);
            return new AnimatorStateInfo(null, hash);
        }

        public void Rebind()
        {
            m_Params.Clear();
            CurrentStates.Clear();
        }
    }
}
