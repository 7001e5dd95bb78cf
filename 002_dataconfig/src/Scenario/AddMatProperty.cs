/*
 * Adds this action's material to the owner actor through matOperationCtrl.AddMaterials at index 0,
 * when both exist, then finishes at once.
 */
using LuaInterface;

namespace Scenario
{
    //动态添加新材质
    public class AddMatProperty : BaseAction
    {

        public UnityEngine.Material mat;


        public override void Start()
        {
            base.Start();
            if (OwnerActor.matOperationCtrl != null && mat != null)
            {
                OwnerActor.matOperationCtrl.AddMaterials(0, mat);
            }

            Finish();
        }
    }
}
