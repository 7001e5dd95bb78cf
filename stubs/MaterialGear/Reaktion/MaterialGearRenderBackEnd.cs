// Stand-in for Reaktion.MaterialGearRenderBackEnd (MaterialGear rendering add-on, the copy in its
// Reaktion namespace that the ocean reads its clock from): the render clock the animated
// materials run on, here the engine's time.
using UnityEngine;

namespace Reaktion
{
    public static class MaterialGearRenderBackEnd
    {
        /// <summary>Seconds on the render clock.</summary>
        public static double gTime { get { return Time.time; } }
    }
}
