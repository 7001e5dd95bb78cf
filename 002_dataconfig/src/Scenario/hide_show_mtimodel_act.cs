/*
 * Shows or hides actor models across the level. Each step walks LevelActorMgr's actor list once,
 * calls SetVisible with BShow on matching entries, and then finishes immediately.
 */
using System.Collections.Generic;


using LuaInterface;

namespace Scenario
{
    public class HideShowLvlsysMtrModelAction : BaseAction
    {
        public bool BShow;
        public override void Start()
        {
            base.Start();
            List<NS_Actor.IActor> list = LevelActorMgr.Instance.GetActorList();
            for (int i = 0; i < list.Count; i++)
            {
                // This matches every monster and beast; entries without an AvatarDataCtrl are
                // skipped.
                if (list[i].IsMonster || list[i].IsBeast)
                {
                    if (list[i].AvatarDataCtrl != null)
                    {
                        list[i].AvatarDataCtrl.SetVisible(BShow);
                    }
                }
            }
            Finish();
        }
    }

    public class HideShowMonsterConfigAction : BaseAction
    {
        public bool BShow;
        public int config;
        public override void Start()
        {
            base.Start();
            List<NS_Actor.IActor> list = LevelActorMgr.Instance.GetActorList();
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].IsMonster)
                {
                    // Only monsters whose config ID equals config change. With config 1001, every
                    // listed monster reporting 1001 is shown or hidden, and the rest are
                    // untouched.
                    if (list[i].GetConfigID() == config)
                    {
                        list[i].AvatarDataCtrl.SetVisible(BShow);
                    }
                }
            }
            Finish();
        }
    }
}
