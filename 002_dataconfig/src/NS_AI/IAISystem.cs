using NS_Actor;
using UnityEngine;

namespace NS_AI
{
    /// <summary>
    /// The AI system as the level and actor code reach it through GameKernel.Get&lt;IAISystem&gt;():
    /// attach an actor's tree, warm it, start and stop it.
    /// </summary>
    public interface IAISystem
    {
        bool CreateAI(int nActorID, GameObject obj, bool isReFresh = false);

        void PreHotAI(IActor actor);

        void StartAI(IActor actor);

        void StopAI(IActor actor);
    }
}
