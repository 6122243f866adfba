/*
 * Postfix that compresses the melee weapon tier of the same four weapon classes, leaving tiers of
 * 3 or less unchanged.
 */
using HarmonyLib;
using TaleWorlds.Core;

namespace Reform
{
    [HarmonyPatch(typeof(DefaultItemValueModel), "CalculateTierMeleeWeapon")]
    class ItemValueFixes
    {
        public static void Postfix(WeaponComponent weaponComponent, ref float __result)
        {
            var weaponClass = weaponComponent.PrimaryWeapon.WeaponClass;
            if (weaponClass == WeaponClass.Javelin || weaponClass == WeaponClass.TwoHandedAxe || weaponClass == WeaponClass.TwoHandedSword || weaponClass == WeaponClass.TwoHandedPolearm)
            {
                // The guard matters because the square root of a negative number is NaN. For
                // example, a tier of 2 would otherwise give NaN, but here it stays 2.
                if (__result > 3.0f)
                {
                    __result = 3.0f + (float)System.Math.Sqrt(__result - 3.0f);
                }
            }
        }
    }
}
