/*
 * Player options: whether jumpscares spawn, the frames between rolls, and the one-in-N odds per
 * roll, with menu ranges bounding the two numbers.
 */
using System;
using Celeste;
using Monocle;
using Celeste.Mod.Entities;
using Microsoft.Xna.Framework;

namespace Celeste.Mod.FoxyJumpscare;

public class FoxyJumpscareModuleSettings : EverestModuleSettings {
    [SettingName("Random Jumpscares Enabled")]
    public bool JumpscaresEnabled { get; set; } = true;

    [SettingRange(0, 1000, true)]
    public int CheckInterval { get; set; } = 60;

    [SettingRange(1, 1000000, true)]
    public int JSProbability { get; set; } = 10000;
}
