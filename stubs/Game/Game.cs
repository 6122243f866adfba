// Stand-in for the game and its assemblies (TaleWorlds.Core, TaleWorlds.MountAndBlade):
// it loads a module and asks for weapon tiers.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;

namespace TaleWorlds.Core
{
    public enum WeaponClass
    {
        OneHandedSword,
        TwoHandedSword,
        TwoHandedAxe,
        TwoHandedPolearm,
        Javelin
    }

    public class WeaponComponentData
    {
        public WeaponClass WeaponClass;
        public float Tier;
    }

    public class WeaponComponent
    {
        public WeaponComponentData PrimaryWeapon;
    }

    public class DefaultItemValueModel
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public float CalculateTierMeleeWeapon(WeaponComponent weaponComponent)
        {
            // This stub returns the stored tier unchanged, whereas the game derives a melee tier
            // from the weapon's stats.
            return weaponComponent.PrimaryWeapon.Tier;
        }
    }

    public class InformationMessage(string information)
    {
        public readonly string Information = information;
    }

    public static class InformationManager
    {
        /// <summary>
        /// This stub writes the text to standard output, whereas the game shows it in its on-screen
        /// message log.
        /// </summary>
        public static void DisplayMessage(InformationMessage message)
        {
            Console.WriteLine(message.Information);
        }
    }
}

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad()
        {
        }

        protected internal virtual void OnBeforeInitialModuleScreenSetAsRoot()
        {
        }
    }
}

public static class Game
{
    public static void Main(string[] args)
    {
        var moduleType = Assembly.LoadFrom(args[0]).GetTypes().Single(t => t.IsSubclassOf(typeof(MBSubModuleBase)));
        var module = (MBSubModuleBase)Activator.CreateInstance(moduleType);
        module.OnSubModuleLoad();
        module.OnBeforeInitialModuleScreenSetAsRoot();
        for (var i = 1; i + 1 < args.Length; i += 2)
        {
            var weapon = new WeaponComponentData { WeaponClass = Enum.Parse<WeaponClass>(args[i]), Tier = float.Parse(args[i + 1], CultureInfo.InvariantCulture) };
            var tier = new DefaultItemValueModel().CalculateTierMeleeWeapon(new WeaponComponent { PrimaryWeapon = weapon });
            Console.WriteLine(tier.ToString(CultureInfo.InvariantCulture));
        }
    }
}
