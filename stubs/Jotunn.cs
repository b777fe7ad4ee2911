// Stand-in for Jotunn, the Valheim modding library: its logger, configs, entities, managers and utils,
// doing the real work for the members that the plugin calls and keeping what was added for the game side to read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Jotunn.Configs;
using Jotunn.Entities;
using Newtonsoft.Json;
using UnityEngine;

namespace Jotunn
{
    public static class Main
    {
        public const string ModGuid = "com.jotunn.jotunn";
    }

    public static class Logger
    {
        public static void LogMessage(object data)
        {
            Console.WriteLine($"[Message:Jotunn] {data}");
        }

        public static void LogError(object data)
        {
            Console.WriteLine($"[Error:Jotunn] {data}");
        }
    }
}

namespace Jotunn.Utils
{
    public enum CompatibilityLevel
    {
        EveryoneMustHaveMod
    }

    public enum VersionStrictness
    {
        Minor
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class NetworkCompatibilityAttribute : Attribute
    {
        public NetworkCompatibilityAttribute(CompatibilityLevel enforceModOnClients, VersionStrictness enforceSameVersion)
        {
        }
    }

    public static class AssetUtils
    {
        public static AssetBundle LoadAssetBundleFromResources(string bundleName, Assembly resourceAssembly)
        {
            string resourceName = resourceAssembly.GetManifestResourceNames().FirstOrDefault(name => name.EndsWith(bundleName));
            if (resourceName == null)
            {
                Logger.LogError($"AssetBundle {bundleName} not found in assembly manifest");
                return null;
            }
            using (System.IO.Stream stream = resourceAssembly.GetManifestResourceStream(resourceName))
            {
                return AssetBundle.LoadFromStream(stream);
            }
        }
    }
}

namespace Jotunn.Configs
{
    public class ConfigurationManagerAttributes
    {
        public bool? IsAdminOnly;
        public int? Order;
    }

    public class ItemConfig
    {
        public int Amount { get; set; }
        public string CraftingStation { get; set; }
        public int MinStationLevel { get; set; }
        public RequirementConfig[] Requirements { get; set; }
    }

    public class RequirementConfig
    {
        public string Item { get; set; }
        public int Amount { get; set; }
    }
}

namespace Jotunn.Entities
{
    public class CustomItem
    {
        /// <summary>
        /// The fixReference flag is ignored here. In Jotunn it asks for mock references in the
        /// prefab to be replaced by the game's own objects, and an ItemConfig is applied to the
        /// item's recipe.
        /// </summary>
        public CustomItem(GameObject itemPrefab, bool fixReference, ItemConfig itemConfig)
        {
            if (itemPrefab == null)
            {
                throw new ArgumentNullException(nameof(itemPrefab));
            }
            ItemPrefab = itemPrefab;
            ItemConfig = itemConfig;
        }

        public GameObject ItemPrefab { get; }
        public ItemConfig ItemConfig { get; }
    }

    public class CustomStatusEffect
    {
        public CustomStatusEffect(StatusEffect statusEffect, bool fixReference)
        {
            StatusEffect = statusEffect;
        }

        public StatusEffect StatusEffect { get; }
    }

    public class CustomPrefab
    {
        public CustomPrefab(AssetBundle assetBundle, string assetName, bool fixReference)
        {
            Prefab = assetBundle.LoadAsset<GameObject>(assetName);
            if (Prefab == null)
            {
                Logger.LogError($"Failed to load prefab {assetName} from AssetBundle");
            }
        }

        public GameObject Prefab { get; }
    }

    public class CustomLocalization
    {
        public Dictionary<string, Dictionary<string, string>> Translations { get; } = new Dictionary<string, Dictionary<string, string>>();

        public void AddTranslation(string language, Dictionary<string, string> localization)
        {
            if (!Translations.TryGetValue(language, out Dictionary<string, string> table))
            {
                table = new Dictionary<string, string>();
                Translations[language] = table;
            }
            foreach (KeyValuePair<string, string> entry in localization)
            {
                table[entry.Key] = entry.Value;
            }
        }

        public void AddJsonFile(string language, string fileContent)
        {
            AddTranslation(language, JsonConvert.DeserializeObject<Dictionary<string, string>>(fileContent));
        }
    }
}

namespace Jotunn.Managers
{
    public class ConfigurationSynchronizationEventArgs : EventArgs
    {
        public ConfigurationSynchronizationEventArgs(bool initialSynchronization)
        {
            InitialSynchronization = initialSynchronization;
        }

        public bool InitialSynchronization { get; }
    }

    public static class SynchronizationManager
    {
        public static event EventHandler<ConfigurationSynchronizationEventArgs> OnConfigurationSynchronized;

        // Called by the stand-in of the game's server side once a config sync has finished.
        public static void ReportConfigurationSynchronized(bool initialSynchronization)
        {
            OnConfigurationSynchronized?.Invoke(null, new ConfigurationSynchronizationEventArgs(initialSynchronization));
        }
    }

    public class ItemManager
    {
        public static ItemManager Instance { get; } = new ItemManager();

        public List<CustomItem> Items { get; } = new List<CustomItem>();
        public List<CustomStatusEffect> StatusEffects { get; } = new List<CustomStatusEffect>();

        /// <summary>
        /// This stub adds every item, duplicates included, and returns nothing. Jotunn's AddItem
        /// returns a bool and refuses items it finds invalid or already added.
        /// </summary>
        public void AddItem(CustomItem customItem)
        {
            Items.Add(customItem);
        }

        public void AddStatusEffect(CustomStatusEffect customStatusEffect)
        {
            StatusEffects.Add(customStatusEffect);
        }
    }

    public class PrefabManager
    {
        public static PrefabManager Instance { get; } = new PrefabManager();

        public List<CustomPrefab> Prefabs { get; } = new List<CustomPrefab>();

        public void AddPrefab(CustomPrefab customPrefab)
        {
            if (customPrefab.Prefab != null)
            {
                Prefabs.Add(customPrefab);
            }
        }
    }

    public class LocalizationManager
    {
        public static LocalizationManager Instance { get; } = new LocalizationManager();

        private readonly CustomLocalization localization = new CustomLocalization();

        /// <summary>
        /// This stub returns one shared table for every caller. Jotunn's GetLocalization returns
        /// the localization that belongs to the calling mod.
        /// </summary>
        public CustomLocalization GetLocalization()
        {
            return localization;
        }
    }
}
