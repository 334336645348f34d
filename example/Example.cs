// Does Everest's part: loads the module with the given settings and renders a level for 120 frames.
using System;
using Celeste;
using Celeste.Mod;
using Celeste.Mod.FoxyJumpscare;

var module = new FoxyJumpscareModule();
module._Settings = (EverestModuleSettings) Activator.CreateInstance(module.SettingsType);
foreach (var setting in args) {
    var pair = setting.Split('=');
    var property = module.SettingsType.GetProperty(pair[0]);
    // Values arrive as text such as "1" or "false" and are converted to the property's type; a
    // name with no matching property throws here.
    property.SetValue(module._Settings, Convert.ChangeType(pair[1], property.PropertyType));
}
module.Load();
var level = new Level();
Everest.Events.LevelLoader.LoadingThread(level);
for (var frame = 0; frame < 120; frame++) {
    // Frames 60 to 69 are paused, ten frames that the tests count on.
    level.Paused = frame >= 60 && frame < 70;
    foreach (var entity in level.Entities) {
        entity.Render();
    }
}
module.Unload();
