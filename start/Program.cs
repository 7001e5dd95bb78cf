// The engine's part, and no more: creates the boot object with Framework.GameAppInstaller and
// runs frames through the engine stand-in (stubs/UnityEngine), printing the log.
using System;
using UnityEngine;
using UnityEngine.StandIn;

static class Program
{
    static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 300;
        Type installer = Type.GetType("Framework.GameAppInstaller, dataconfig");
        if (installer == null)
        {
            Console.WriteLine("Framework.GameAppInstaller is not in the build yet");
            return 1;
        }
        var boot = new GameObject("GameAppInstaller");
        boot.AddComponent(installer);
        for (int i = 0; i < frames; i++)
        {
            EngineLoop.Frame();
        }
        return 0;
    }
}
