/*
 * Maps a macro name to an on/off flag: the two listed names and any unknown name all yield false.
 */
using LuaInterface;
using UnityEngine;

public class CSMacroSys
{
    

    public static bool GetStateByStr(string macroStr)
    {
        switch (macroStr)
        {
            case "IS_LITTLE_APK":
                {
                    return false;
                }
            case "IS_PLAY_CG_IN_HOTUPDATE":
                {
                    return false;
                }
            default:
                {
                    return false;
                }
        }
    }

}
