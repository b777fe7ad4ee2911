/*
 * Drives the RtDItems plugin entirely through reflection: it finds the plugin type by name,
 * creates it, calls its non-public lifecycle methods such as Awake, and reads or replaces its
 * fields. Each test runs with a fresh temporary folder as the working directory, and the shared
 * Jotunn manager lists are emptied first so registrations from one test cannot leak into the next.
 * Helpers write a config file before start, feed a text-format bundle into MyAssets so single
 * methods run against a chosen set of assets, and capture console output. Assertions then inspect
 * what the managers hold.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Jotunn.Entities;
using Jotunn.Managers;
using UnityEngine;
using Xunit;

namespace RtDItems.Tests
{
    // The plugin started as examples/Host starts it, each test in a fresh working folder (the game's folder).
    public class PluginTests : IDisposable
    {
        /// <summary>
        /// Resolved by assembly-qualified name; if the RtDItems assembly cannot be loaded this is
        /// null and every helper below throws.
        /// </summary>
        private static readonly Type PluginType = Type.GetType("RtDItems.RtDItems, RtDItems");
        /// <summary>
        /// NonPublic is included because the plugin methods called by name need not be public.
        /// </summary>
        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly string previousFolder = Directory.GetCurrentDirectory();
        /// <summary>
        /// The Guid keeps folders apart, since xUnit builds a new instance, and so a new folder,
        /// for every test.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "RtDItems.Tests." + Guid.NewGuid());

        /// <summary>
        /// The folder is created before it becomes the working directory, so the relative
        /// BepInEx/config paths used by the plugin and WriteConfig land inside it.
        /// </summary>
        public PluginTests()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            ItemManager.Instance.Items.Clear();
            ItemManager.Instance.StatusEffects.Clear();
            PrefabManager.Instance.Prefabs.Clear();
            LocalizationManager.Instance.GetLocalization().Translations.Clear();
        }

        public void Dispose()
        {
            // The old working directory is restored first, so the folder being deleted is no
            // longer the current one.
            Directory.SetCurrentDirectory(previousFolder);
            Directory.Delete(folder, true);
        }

        private static object Create()
        {
            return Activator.CreateInstance(PluginType);
        }

        private static void Call(object plugin, string method)
        {
            // An unknown name makes GetMethod return null and the call fail; an exception inside
            // the method reaches the test wrapped by Invoke.
            PluginType.GetMethod(method, AnyInstance).Invoke(plugin, null);
        }

        private static object Start()
        {
            object plugin = Create();
            Call(plugin, "Awake");
            return plugin;
        }

        private static void UseBundle(object plugin, string text)
        {
            // Replaces the plugin's public MyAssets field; text such as "GameObject
            // ShadowSword_RtD" becomes a one-asset bundle holding a GameObject of that name.
            PluginType.GetField("MyAssets").SetValue(plugin, AssetBundle.LoadFromStream(new MemoryStream(Encoding.UTF8.GetBytes(text))));
        }

        private static string Output(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            // The finally restores the real console even when the action throws; the captured text
            // is returned only on success.
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return writer.ToString();
        }

        private static void WriteConfig(bool ashLands, bool deepNorth)
        {
            Directory.CreateDirectory(Path.Combine("BepInEx", "config"));
            // WriteConfig(true, false) writes "Enable = true" under AshLands Gear and "Enable =
            // false" under DeepNorth Gear; it must run before Start so the plugin finds the file.
            File.WriteAllText(Path.Combine("BepInEx", "config", "Dorlelor.RtDItems.cfg"),
                $"[AshLands Gear]\nEnable = {ashLands.ToString().ToLower()}\n\n[DeepNorth Gear]\nEnable = {deepNorth.ToString().ToLower()}\n");
        }

        private static string[] Requirements(string prefabName)
        {
            // Single fails when no item or more than one item has this prefab name.
            CustomItem item = ItemManager.Instance.Items.Single(recipe => recipe.ItemPrefab.name == prefabName);
            // Each requirement reads as item then amount, for example "Flametal 30".
            return item.ItemConfig.Requirements.Select(requirement => $"{requirement.Item} {requirement.Amount}").ToArray();
        }

        private static void AssertAllAtBlackforgeLevelOne()
        {
            // Station, minimum level and amount are joined so one string compare covers all three,
            // for example "blackforge 1 1".
            Assert.All(ItemManager.Instance.Items, item => Assert.Equal("blackforge 1 1", $"{item.ItemConfig.CraftingStation} {item.ItemConfig.MinStationLevel} {item.ItemConfig.Amount}"));
        }

        [Fact]
        public void StartFillsEveryItemFieldWithTheBundlesObject()
        {
            object plugin = Start();
            AssetBundle bundle = (AssetBundle)PluginType.GetField("MyAssets").GetValue(plugin);
            List<GameObject> items = PluginType.GetFields(BindingFlags.Static | BindingFlags.Public)
                .Where(field => field.FieldType == typeof(GameObject))
                .Select(field => (GameObject)field.GetValue(null)).ToList();

            // Counting distinct names means two fields holding the same asset would lower the
            // total below 57.
            Assert.Equal(57, items.Select(item => item.name).Distinct().Count());
            // Same checks identity: each field must be the very object the bundle returns for its
            // name.
            Assert.All(items, item => Assert.Same(bundle.LoadAsset<GameObject>(item.name), item));
        }

        [Fact]
        public void ProjectilesAndEffectsAreRegistered()
        {
            Start();

            // Sequence equality also checks registration order.
            Assert.Equal(new[]
            {
                "projectile_flametalspear_RtD", "projectile_frometalspear_RtD", "healingstaffAOE_RtD", "firestaff_projectile_RtD",
                "icestaff_projectile_RtD", "projectile_thorhammer_RtD", "fx_shaman_fireball_expl", "fx_DvergerMage_Ice_hit", "vfx_FireballHitSword"
            }, PrefabManager.Instance.Prefabs.Select(prefab => prefab.Prefab.name));
        }

        [Fact]
        public void StatusEffectsAreRegistered()
        {
            Start();

            Assert.Equal(new[]
            {
                "SE_MageArmorFire_RtD", "SE_MageArmorIce_RtD", "SE_RootArmorFire_RtD", "SE_RootArmorIce_RtD",
                "SE_TrollArmorFire_RtD", "SE_TrollArmorIce_RtD", "SE_WolfArmorFire_RtD", "SE_WolfArmorIce_RtD"
            }, ItemManager.Instance.StatusEffects.Select(effect => effect.StatusEffect.name));
        }

        [Fact]
        public void TextsComeInEnglishAndFromTheBundlesJsonFiles()
        {
            Start();
            Dictionary<string, Dictionary<string, string>> translations = LocalizationManager.Instance.GetLocalization().Translations;
            Assert.Equal("Shadow Sword.", translations["English"]["ShadowSword_RtD"]);
            Assert.Equal("Frometal Sledge", translations["English"]["SledgeFrometal_RtD"]);

            // A second instance is given a bundle with one German JSON file; the dictionary
            // fetched above is checked again, so the test relies on the localization keeping the
            // same Translations object.
            object plugin = Create();
            UseBundle(plugin, "TextAsset German_RtDMonsters.json {\"IceSword_RtD\":\"Eisschwert\"}");
            Call(plugin, "AddlocalizationsEnglish");
            Call(plugin, "AddLocalizationsFromJson");

            Assert.Equal("Eisschwert", translations["German"]["IceSword_RtD"]);
        }

        [Fact]
        public void FirstStartWritesBothTogglesOn()
        {
            Start();

            string config = File.ReadAllText(Path.Combine("BepInEx", "config", "Dorlelor.RtDItems.cfg"));
            // [^\[]* lets the match span the section's lines without running into the next section
            // header.
            Assert.Matches(@"\[AshLands Gear\][^\[]*\nEnable = true\n", config);
            Assert.Matches(@"\[DeepNorth Gear\][^\[]*\nEnable = true\n", config);
        }

        [Fact]
        public void ConfigSyncIsLogged()
        {
            Start();

            Assert.Contains("Initial Config sync event received", Output(() => SynchronizationManager.ReportConfigurationSynchronized(true)));
            // After the first sync, a report with false must log the plain message without the
            // "Initial" prefix.
            string later = Output(() => SynchronizationManager.ReportConfigurationSynchronized(false));
            Assert.Contains("Config sync event received", later);
            Assert.DoesNotContain("Initial", later);
        }

        [Fact]
        public void AshLandsGearAloneWhenDeepNorthIsTurnedOff()
        {
            WriteConfig(true, false);
            Start();

            List<CustomItem> items = ItemManager.Instance.Items;
            // With DeepNorth off, 29 items remain; ThorHammer_RtD must be among those dropped.
            Assert.Equal(29, items.Count);
            AssertAllAtBlackforgeLevelOne();
            Assert.Equal(new[] { "Flametal 30", "CinderWood_RtD 30", "DemonHide_RtD 5", "ShadowCrystal_RtD 30" }, Requirements("ShadowSword_RtD"));
            Assert.DoesNotContain(items, item => item.ItemPrefab.name == "ThorHammer_RtD");
        }

        [Fact]
        public void DeepNorthGearAloneWhenAshLandsIsTurnedOff()
        {
            WriteConfig(false, true);
            Start();

            // The mirror case leaves 28 items, ThorHammer_RtD among them.
            Assert.Equal(28, ItemManager.Instance.Items.Count);
            AssertAllAtBlackforgeLevelOne();
            Assert.Equal(new[] { "Flametal 25", "FroMetalBar_RtD 25", "SpiritHeart_RtD 3", "FroWood_RtD 20" }, Requirements("ThorHammer_RtD"));
        }

        [Fact]
        public void AssetsTheBundleLacksAreSkippedOrWarnedAbout()
        {
            object plugin = Create();
            // Only two status effects and one sword exist, so every other asset the plugin asks
            // for is missing.
            UseBundle(plugin, "SE_Stats SE_MageArmorFire_RtD\nSE_Stats SE_WolfArmorIce_RtD\nGameObject ShadowSword_RtD");
            Call(plugin, "AddSEStatsEffects");
            Call(plugin, "LoadItem");
            string output = Output(() => Call(plugin, "AshLandsGear"));

            // Missing status effects are skipped without error, leaving just the two present.
            Assert.Equal(new[] { "SE_MageArmorFire_RtD", "SE_WolfArmorIce_RtD" }, ItemManager.Instance.StatusEffects.Select(effect => effect.StatusEffect.name));
            Assert.Contains("[Warning:RtDItems] Exception caught while loading bundle", output);
            // Only the sword is registered; the missing items produce the warning instead.
            Assert.Single(ItemManager.Instance.Items);
        }
    }
}
