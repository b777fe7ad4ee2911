// Does BepInEx's part outside the game: finds the plugins in RtDItems.dll, creates each and calls its Awake
// as the game does, then prints what the game now holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;

namespace Host
{
    class Program
    {
        static void Main()
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "RtDItems.dll"));
            // Only subclasses of BaseUnityPlugin that carry BepInPlugin are taken, because the
            // base constructor reads that attribute's Name and GUID and would fail without it.
            // IsSubclassOf also leaves out BaseUnityPlugin itself.
            foreach (Type type in assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseUnityPlugin)) && t.GetCustomAttribute<BepInPlugin>() != null))
            {
                // The plugin type needs a public parameterless constructor. The base constructor
                // has already built Logger and Config before Awake runs.
                BaseUnityPlugin plugin = (BaseUnityPlugin)Activator.CreateInstance(type);
                // NonPublic is included because Awake may be private. If the type has no such
                // method, GetMethod gives null and the Invoke call throws.
                type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(plugin, null);
                Console.WriteLine($"Config file: {plugin.Config.ConfigFilePath}");
            }

            // The managers are static singletons, so this reads what each plugin's Awake added.
            List<CustomPrefab> prefabs = PrefabManager.Instance.Prefabs;
            Console.WriteLine($"Prefabs ({prefabs.Count}): {string.Join(", ", prefabs.Select(prefab => prefab.Prefab.name))}");
            List<CustomStatusEffect> statusEffects = ItemManager.Instance.StatusEffects;
            Console.WriteLine($"Status effects ({statusEffects.Count}): {string.Join(", ", statusEffects.Select(effect => effect.StatusEffect.name))}");

            Dictionary<string, Dictionary<string, string>> translations = LocalizationManager.Instance.GetLocalization().Translations;
            List<CustomItem> items = ItemManager.Instance.Items;
            Console.WriteLine($"Recipes ({items.Count}):");
            foreach (CustomItem item in items)
            {
                ItemConfig config = item.ItemConfig;
                // Each requirement prints as its item and amount. For example, A with 3 and B with
                // 2 give "A x3, B x2".
                string requirements = string.Join(", ", config.Requirements.Select(requirement => $"{requirement.Item} x{requirement.Amount}"));
                // This throws KeyNotFoundException unless an English table exists and holds a key
                // equal to the prefab's name.
                Console.WriteLine($"  {translations["English"][item.ItemPrefab.name]} ({item.ItemPrefab.name}) x{config.Amount} at {config.CraftingStation} level {config.MinStationLevel}: {requirements}");
            }

            foreach (KeyValuePair<string, Dictionary<string, string>> language in translations)
            {
                Console.WriteLine($"Translations in {language.Key}: {language.Value.Count}");
            }
        }
    }
}
