/*
 * Attaches a named prefab instance to the owner actor and removes it later by that name.
 * CreateObj2Actor loads Path synchronously and instantiates it under the actor with local Pos and
 * Angle and unit scale. It then renames the instance to Name so that DestroyObjFromActor can find
 * the child by that name and destroy it.
 */
using LuaInterface;


namespace Scenario
{
    public class CreateObj2Actor : BaseAction
    {
        public string Path;
        public string Name;

        public UnityEngine.Vector3 Pos;

        public UnityEngine.Vector3 Angle;

        public override void Start()
        {
            base.Start();

            UnityEngine.GameObject prefab;
            uint resObjUID = Framework.GameKernel.ResourceMgr.LoadSync<UnityEngine.GameObject>(Path, out prefab);
            if (prefab != null)
            {
                UnityEngine.GameObject bomb = UnityEngine.GameObject.Instantiate(prefab);
                // Without an owner GameObject, the instance is left unparented and unnamed; the
                // step still finishes.
                if (bomb != null && OwnerActor.gameObject != null)
                {
                    bomb.transform.parent = OwnerActor.gameObject.transform;
                    bomb.transform.localPosition = Pos;
                    bomb.transform.localEulerAngles = Angle;
                    bomb.transform.localScale = UnityEngine.Vector3.one;
                    bomb.name = Name;
                    // The resource handle goes to a LuaDestroyBundle component on the instance
                    // instead of being kept by the action.
                    bomb.AddComponent<Best.LuaDestroyBundle>().resUID = resObjUID;
                }
            }

            Finish();
        }


    }

    public class DestroyObjFromActor : BaseAction
    {

        public string Path;
        public string Name;

        public override void Start()
        {
            base.Start();

            if (OwnerActor.gameObject != null)
            {
                // Transform.Find searches direct children unless Name is a slash-separated path,
                // so the object must sit directly under the actor's root.
                UnityEngine.Transform obj = OwnerActor.gameObject.transform.Find(Name);
                if (obj != null)
                {
                    UnityEngine.GameObject.Destroy(obj.gameObject);
                }

            }


            Finish();
        }
    }
}
