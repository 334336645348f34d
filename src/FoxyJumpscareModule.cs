/*
 * Registers the mod with Everest and, while it is loaded, adds a jumpscare entity to each level as
 * it loads if jumpscares are enabled. The constructor stores the single instance so the static
 * Settings, Session and SaveData accessors can cast its stored objects.
 */
using System;
using Celeste;
using Microsoft.Xna.Framework;
using Monocle;

namespace Celeste.Mod.FoxyJumpscare;

public class FoxyJumpscareModule : EverestModule {
    public static FoxyJumpscareModule Instance { get; private set; }

    public override Type SettingsType => typeof(FoxyJumpscareModuleSettings);
    public static FoxyJumpscareModuleSettings Settings => (FoxyJumpscareModuleSettings) Instance._Settings;

    public override Type SessionType => typeof(FoxyJumpscareModuleSession);
    public static FoxyJumpscareModuleSession Session => (FoxyJumpscareModuleSession) Instance._Session;

    public override Type SaveDataType => typeof(FoxyJumpscareModuleSaveData);
    public static FoxyJumpscareModuleSaveData SaveData => (FoxyJumpscareModuleSaveData) Instance._SaveData;

    public FoxyJumpscareModule() {
        Instance = this;
        Logger.SetLogLevel(nameof(FoxyJumpscareModule), LogLevel.Info);
    }
    private static void Event_OnLoadingThread(Level level){
        // The setting is read only at load time, so toggling it takes effect on the next level
        // load.
        if (Settings.JumpscaresEnabled){
            level.Add(new Celeste.Mod.FoxyJumpscare.Entities.FoxyEntity());
        }
    }

    public override void Load() {
        Everest.Events.LevelLoader.OnLoadingThread += Event_OnLoadingThread;
    }

    public override void Unload() {
        Everest.Events.LevelLoader.OnLoadingThread -= Event_OnLoadingThread;
    }

}
