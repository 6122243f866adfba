/*
 * Applies this assembly's Harmony patches under one fixed id when the game reaches its initial
 * module screen.
 */
using TaleWorlds.MountAndBlade;
using HarmonyLib;

namespace Reform
{
    public class Main : MBSubModuleBase
    {
        protected override void OnBeforeInitialModuleScreenSetAsRoot()
        {
            // Skips patching if that id already owns patches.
            if (!Harmony.HasAnyPatches("mod.bannerlord.reform"))
            {
                new Harmony("mod.bannerlord.reform").PatchAll();
            }
        }
    }
}
