using System.Collections.Generic;

/// <summary>
/// The run switches of a development build: network logging (LogNetwork, with IsShowLog muting
/// chatty command IDs) and the offline single-player mode.
/// </summary>
public class RunMode
{
    private static RunMode s_Instance;

    public static RunMode Instance
    {
        get
        {
            if (s_Instance == null)
                s_Instance = new RunMode();
            return s_Instance;
        }
    }

    public bool LogNetwork = false;

    public bool SingleMode = false;

    /// <summary>
    /// Command IDs whose send logs stay quiet while LogNetwork is on.
    /// </summary>
    public HashSet<uint> HideLogCmdIDs = new HashSet<uint>();

    public bool IsShowLog(uint cmdID)
    {
        return !HideLogCmdIDs.Contains(cmdID);
    }
}
