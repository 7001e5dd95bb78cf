/*
 * Finds a scene object by ObjectName and sets it active per BShow. A missing object is skipped,
 * and the step always finishes immediately.
 */
using LuaInterface;


namespace Scenario
{
    public class SwitchGameObjectAction : BaseAction
    {

        public string ObjectName = "";
        public bool BShow = true;


        public override void Start()
        {
            base.Start();
            UnityEngine.GameObject ObjToHide = UnityEngine.GameObject.Find(ObjectName);
            if (ObjToHide != null)
            {
                ObjToHide.SetActive(BShow);
            }
            Finish();
        }
    }
}
