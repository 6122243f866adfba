/*
 * Harmony postfix on DefaultItemValueModel.CalculateTierMeleeWeapon that lowers the melee tier of
 * javelins and two-handed axes, swords and polearms. Tiers up to 3 are kept, and any excess above
 * 3 is replaced by its square root.
 */
using HarmonyLib;
using TaleWorlds.Core;

namespace NoPriceyWeapon
{
    [HarmonyPatch(typeof(DefaultItemValueModel), "CalculateTierMeleeWeapon")]
    class ItemValueFixes
    {
        public static void Postfix(WeaponComponent weaponComponent, ref float __result)
        {
            var weaponClass = weaponComponent.PrimaryWeapon.WeaponClass;
            if (weaponClass == WeaponClass.Javelin || weaponClass == WeaponClass.TwoHandedAxe || weaponClass == WeaponClass.TwoHandedSword || weaponClass == WeaponClass.TwoHandedPolearm)
            {
                if (__result > 3.0f)
                {
                    // Example: a tier of 7 becomes 3 + sqrt(4) = 5, while 3.5 becomes about 3.71.
                    // The curve meets the identity at 3, so there is no jump.
                    __result = 3.0f + (float)System.Math.Sqrt(__result-3.0f);
                }
            }
        }
    }
}
