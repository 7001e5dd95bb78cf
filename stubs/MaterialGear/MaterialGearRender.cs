// Stand-in for Reaktion.MaterialGearRender (MaterialGear rendering add-on): brackets a manual
// camera render with the add-on's render state. Nothing is rendered here, so it only keeps
// whether such a render is under way and the flags it was begun with.
using UnityEngine;

namespace Reaktion
{
    public static class MaterialGearRender
    {
        public static bool isEditor { get { return Application.isEditor; } }

        public static bool isRendering { get; private set; }
        public static bool isUIRender { get; private set; }
        public static bool isSingleLight { get; private set; }
        public static bool noShadows { get; private set; }

        public static void OnRenderBegin(bool uiRender, bool singleLight, bool disableShadows)
        {
            isRendering = true;
            isUIRender = uiRender;
            isSingleLight = singleLight;
            noShadows = disableShadows;
        }

        public static void OnRenderEnd()
        {
            isRendering = false;
            isUIRender = false;
            isSingleLight = false;
            noShadows = false;
        }
    }
}
