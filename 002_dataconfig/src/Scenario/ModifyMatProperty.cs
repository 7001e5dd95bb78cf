/*
 * Passes matName, propertyName and val to the owner actor's matOperationCtrl.OperaMatParam when
 * that controller exists, then finishes immediately.
 */
using LuaInterface;

namespace Scenario
{
    public class ModifyMatProperty : BaseAction
    {

        public string matName;
        public string propertyName;
        public float val;

        public override void Start()
        {
            base.Start();
            if (OwnerActor.matOperationCtrl != null)
            {
                OwnerActor.matOperationCtrl.OperaMatParam(matName, propertyName, val);
            }

            Finish();
        }
    }
}
