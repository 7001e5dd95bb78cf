/*
 * Writes Unity's global RenderSettings and finishes immediately. FogParamAction toggles fog per
 * FogEnable. FogEndDistanceParamAction sets the linear fog end distance, which defaults to 200.
 */
using LuaInterface;

namespace Scenario
{
    public class FogParamAction : BaseAction
    {
        public bool FogEnable =true;
        public override void Start()
        {
            base.Start();
            UnityEngine.RenderSettings.fog = FogEnable;
            Finish();
        }
    }

    //修改雾浓度
    public class FogEndDistanceParamAction : BaseAction
    {
        public float value = 200.0f;
        public override void Start()
        {
            base.Start();
            UnityEngine.RenderSettings.fogEndDistance = value;
            Finish();
        }
    }
}
