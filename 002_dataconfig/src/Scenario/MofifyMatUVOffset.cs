/*
 * Forwards matType, matName, propertyName and the offsetX and offsetY pair to the owner actor's
 * matOperationCtrl.SetMatUVOffset when that controller exists, then finishes in the same call.
 */
using LuaInterface;

namespace Scenario
{
    public class MofifyMatUVOffset : BaseAction
    {
        public uint matType;

        public string matName;

        //对应于在Shader中<_SpecMap(“左蒙版”)，左蒙版中的"_SpecMap"

        public string propertyName;

        //偏移值x
        public float offsetX;



        //偏移值y
        public float offsetY;

        public override void Start()
        {
            base.Start();
            if (OwnerActor.matOperationCtrl != null)
            {
                OwnerActor.matOperationCtrl.SetMatUVOffset(matType, matName, propertyName, offsetX, offsetY);
            }

            Finish();
        }
    }
}
