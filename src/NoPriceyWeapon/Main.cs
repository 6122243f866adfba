/*
 * Mod entry point that applies the assembly's Harmony patches when the first module screen is
 * about to become root, then shows a load message.
 */
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;
using HarmonyLib;

namespace NoPriceyWeapon
{
    public class Main : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
        }
        protected override void OnBeforeInitialModuleScreenSetAsRoot()
        {
            var harmony = new Harmony("mod.bannerlord.no.pricey.weapons");
            // Patching only when this id has none yet keeps a second call of this hook from
            // stacking the same postfixes.
            if (!Harmony.HasAnyPatches(harmony.Id))
            {
                harmony.PatchAll();
            }
            InformationManager.DisplayMessage(new InformationMessage("NoPriceyWeapon Loaded."));
        }
    }
}
