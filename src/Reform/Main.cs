using TaleWorlds.MountAndBlade;
using HarmonyLib;

namespace Reform
{
    public class Main : MBSubModuleBase
    {
        protected override void OnBeforeInitialModuleScreenSetAsRoot()
        {
            new Harmony("mod.bannerlord.reform").PatchAll();
        }
    }
}
