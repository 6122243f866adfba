/*
 * Loads each module through the game loader twice, capturing console output, and checks the
 * module's load message and the tiers printed for six weapons.
 */
using System;
using System.IO;
using HarmonyLib;
using Xunit;

public class ModuleTests
{
    [Theory]
    [InlineData(typeof(NoPriceyWeapon.Main), "NoPriceyWeapon Loaded.\n")]
    [InlineData(typeof(Reform.Main), "")]
    public void ModuleCapsTiersOfTwoHandedWeaponsAndJavelins(Type module, string loaded)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Game.Main(new[] { module.Assembly.Location });
        Game.Main(new[] { module.Assembly.Location, "TwoHandedSword", "7", "TwoHandedAxe", "3.25", "TwoHandedPolearm", "12", "Javelin", "19", "Javelin", "2", "OneHandedSword", "7" });
        // Clears every owner's patches so the next case starts unpatched.
        new Harmony("tests").UnpatchAll();
        // Each Game.Main call prints the load text once, so it appears twice before the tiers.
        Assert.Equal(loaded + loaded + "5\n3.5\n6\n7\n2\n7\n", output.ToString());
    }
}
