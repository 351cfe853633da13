using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

// the engine is one static world, so the tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Setup {

    // before anything of the game runs: the tests' own data folder, and the player's scene table
    [ModuleInitializer]
    public static void Init() {
        // The process id keeps concurrent runs from sharing a folder; leftovers from an earlier
        // process with the same id are deleted.
        string path = Path.Combine(Path.GetTempPath(), "streamer-company-tests-" + Environment.ProcessId);
        if (Directory.Exists(path)) {
            Directory.Delete(path, true);
        }
        // Set before any game code runs, so every save goes to this folder.
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", path);
        SceneTable.Register();
    }
}
