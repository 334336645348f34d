/*
 * Empty save-data type that Everest uses for this mod's per-file data.
 */
namespace Celeste.Mod.FoxyJumpscare;

public class FoxyJumpscareModuleSaveData : EverestModuleSaveData {
}
