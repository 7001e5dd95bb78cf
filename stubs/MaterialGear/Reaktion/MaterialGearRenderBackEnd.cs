// Stand-in for Reaktion.MaterialGearRenderBackEnd (MaterialGear rendering add-on, the copy in its
// Reaktion namespace that the ocean reads its clock from): the render clock the animated
// materials run on, here the engine's time, and the per-frame update the fog controller calls.
// Nothing is rendered, so the update has no work to do.
using UnityEngine;

namespace Reaktion
{
    public static class MaterialGearRenderBackEnd
    {
        /// <summary>Seconds on the render clock.</summary>
        public static double gTime { get { return Time.time; } }

        public static void StaticUpdate() { }
    }
}
