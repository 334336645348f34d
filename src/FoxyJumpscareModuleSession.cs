/*
 * Empty per-session state type that this mod registers with Everest.
 */
namespace Celeste.Mod.FoxyJumpscare;

public class FoxyJumpscareModuleSession : EverestModuleSession {
}
