/*
 * Plays a cutscene through the Lua function CGManager.Play and keeps the scenario waiting until it
 * ends. Start fetches the function and pushes the file name, a size, the SCENARIO callback context
 * and showSkipBtn. It calls the function and then subscribes OnCGFinish to MSG_ON_CG_FINISH.
 * OnCGFinish ignores finish messages from other contexts. For its own context, it hides CG views,
 * unsubscribes and finishes.
 */
using System;

using LuaInterface;

namespace Scenario
{
    public class PlayCGAction : BaseAction
    {
        public string fileName;

        public int width = 1920;

        public int height = 1080;
        public bool showSkipBtn;


        public override void Start()
        {
            // A null or empty file name finishes the step before base.Start, so no playback or
            // listener is set up.
            if (fileName == null || fileName.Equals(""))
            {
                Finish();
                return;
            }

            base.Start();


            LuaInterface.LuaFunction func = null;
            string funcKey = "CGManager.Play";
            // When the Lua function is missing, no listener is added and the step stays running.
            func = LuaClient.GetMainState().GetFunction(funcKey,true);

            if (func != null)
            {
                func.BeginPCall();
                func.Push(fileName);
                func.Push((object)null);
                func.Push(1920);
                func.Push(1080);
                func.Push((object)null);
                func.Push((object)null);

                func.Push(CGSys.CALLBACK_CONTEXT.SCENARIO);
                func.Push(showSkipBtn);
                func.PCall();
                func.EndPCall();

                //注册完成回调
                Messenger.AddListener<object>("MSG_ON_CG_FINISH", OnCGFinish);
                func.Dispose();
                func = null;
            }




        }

        public void OnCGFinish(object context)
        {

            if (((CGSys.CALLBACK_CONTEXT)context).Equals(CGSys.CALLBACK_CONTEXT.SCENARIO))
            {
                LuaClient.GetMainState().Call("CGManager.HideAll",true);

                Messenger.RemoveListener<object>("MSG_ON_CG_FINISH", OnCGFinish);
                Finish();
            }

        }
    }
}
