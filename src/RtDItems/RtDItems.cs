/*
 * Loads an asset bundle embedded in the assembly and uses Jotunn to register custom weapons and
 * armor, status effects, projectile and effect prefabs, and English and JSON translations. It then
 * adds crafting recipes for two gear groups, and admin-only config switches can turn either group
 * off. Awake fixes the order: the bundle goes into MyAssets, prefabs are copied into static
 * fields, projectiles and SE_Stats effects are added, the English table creates the Localization
 * object that the JSON step reuses, and only then are the config entries bound. The two gear
 * methods read those entries, so they run last, and each wraps its whole list of item
 * registrations in one try block.
 */
using BepInEx;
using BepInEx.Configuration;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using static Jotunn.Configs.ItemConfig;

namespace RtDItems
{
    /// <summary>
    /// BepInEx reads the GUID, name and version from the constants below. NetworkCompatibility with
    /// EveryoneMustHaveMod and Minor strictness has Jotunn require the plugin on both client and
    /// server, with matching major and minor versions. The hard dependency keeps the plugin from
    /// loading without Jotunn and makes BepInEx load it after Jotunn.
    /// </summary>
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]

    [NetworkCompatibility(CompatibilityLevel.EveryoneMustHaveMod, VersionStrictness.Minor)]
    [BepInDependency(Jotunn.Main.ModGuid,BepInDependency.DependencyFlags.HardDependency)]

    class RtDItems : BaseUnityPlugin
    {
        /// <summary>
        /// BepInEx names this plugin's config file after the GUID, and dependency checks match on
        /// it, so changing the GUID starts a new config file.
        /// </summary>
        public const string PluginGUID = "Dorlelor.RtDItems";
        public const string PluginName = "RtDItems";
        /// <summary>
        /// Under VersionStrictness.Minor, peers must agree on the first two parts, 0 and 1 here. A
        /// peer on 0.1.1 still matches 0.1.0, but one on 0.2.0 does not.
        /// </summary>
        public const string PluginVersion = "0.1.0";
        /// <summary>
        /// Static copy of the instance logger, assigned first in Awake so static code can log. It
        /// is null until Awake runs.
        /// </summary>
        internal static BepInEx.Logging.ManualLogSource Log;
        /// <summary>
        /// Set by LoadBundle. LoadItem, AddProjectiles, AddSEStatsEffects, AddFX and
        /// AddLocalizationsFromJson all read it, so it must be set before any of them runs.
        /// </summary>
        public AssetBundle MyAssets;
        /// <summary>
        /// Each prefab field starts null and is filled by LoadItem with the bundle asset named
        /// there. The asset name does not always match the field name: MageArmor holds
        /// AshMageChest_RtD, and FlametalAxe holds AxeFlametal_RtD.
        /// </summary>
        public static GameObject IceSword;
        public static GameObject ShadowSword;
        public static GameObject MoonSwordFire;
        public static GameObject MoonSwordIce;
        public static GameObject FaeDagger;
        public static GameObject AshDagger;
        public static GameObject FlametalAxe1h;
        public static GameObject FaeAxe1h;
        public static GameObject FlametalAxe2h;
        public static GameObject FaeAxe2h;
        public static GameObject CinderWoodBow;
        public static GameObject FroWoodBow;
        public static GameObject FlametalMace1h;
        public static GameObject FrometalMace1h;
        public static GameObject SledgeFlametal;
        public static GameObject SledgeFrometal;
        public static GameObject ShieldFlametal;
        public static GameObject ShieldFrometal;
        public static GameObject FlametalSpear;
        public static GameObject FrometalSpear;
        public static GameObject FireStaff;
        public static GameObject IceStaff;
        public static GameObject HealingStaff;
        public static GameObject MageArmor;
        public static GameObject MageLegs;
        public static GameObject MageHood;
        /// <summary>
        /// The F-suffixed mage fields hold the Frost assets, and the unsuffixed ones above hold the
        /// Ash assets, as the names in LoadItem show.
        /// </summary>
        public static GameObject MageArmorF;
        public static GameObject MageLegsF;
        public static GameObject MageHoodF;
        public static GameObject MageCape;
        public static GameObject MageCapeF;
        public static GameObject FrostWeaveChest;
        public static GameObject FrostWeaveHood;
        public static GameObject FrostWeaveLegs;
        public static GameObject AshLeatherCape;
        public static GameObject AshLeatherChest;
        public static GameObject AshLeatherHood;
        public static GameObject AshLeatherLegs;
        public static GameObject AshRootChest;
        public static GameObject AshRootLegs;
        public static GameObject AshRootHelmet;
        public static GameObject FlametalCuirass;
        public static GameObject FlametalGreaves;
        public static GameObject FlametalHelmet;
        public static GameObject FaeHelmet;
        public static GameObject BlessedOdinCape;
        public static GameObject FaeWolfChest;
        public static GameObject FaeWolfLegs;
        public static GameObject FrostRootChest;
        public static GameObject FrostRootLegs;
        public static GameObject FrostRootHelmet;
        public static GameObject OdinCape;
        /// <summary>
        /// The tool prefabs are loaded from names that put the material after the tool, such as
        /// PickAxeFlametal_RtD, which is the reverse of these field names.
        /// </summary>
        public static GameObject FlametalPickAxe;
        public static GameObject FlametalAxe;
        public static GameObject ThorHammer;
        public static GameObject AtgeirFlametal;
        public static GameObject AtgeirFrometal;
        /// <summary>
        /// Names of the SE_Stats assets that AddSEStatsEffects looks up in the bundle: four armor
        /// kinds, each with a Fire and an Ice variant. A name with no matching asset is skipped
        /// there without any log entry.
        /// </summary>
        public string[] statsEffectList =
        {
            "SE_MageArmorFire_RtD",
            "SE_MageArmorIce_RtD",
            "SE_RootArmorFire_RtD",
            "SE_RootArmorIce_RtD",
            "SE_TrollArmorFire_RtD",
            "SE_TrollArmorIce_RtD",
            "SE_WolfArmorFire_RtD",
            "SE_WolfArmorIce_RtD"
        };
        /// <summary>
        /// Bound in CreateConfigs, so it is null until that method runs. Awake reads Value right
        /// after binding to decide whether AshLandsGear runs.
        /// </summary>
        public ConfigEntry<bool> AshLandsGearEnable;
        /// <summary>
        /// Same lifecycle as AshLandsGearEnable, but it gates DeepNorthGear instead. The two
        /// switches are independent of each other.
        /// </summary>
        public ConfigEntry<bool> DeepNorthGearEnable;
        public static bool isModded = true;
        /// <summary>
        /// Jotunn localization object obtained in AddlocalizationsEnglish. AddLocalizationsFromJson
        /// writes into the same object, so it depends on this field being set first.
        /// </summary>
        private CustomLocalization Localization;
        /// <summary>
        /// Unity calls Awake once when BepInEx creates the plugin component, and every registration
        /// in this class happens inside this call. The order matters for three reasons: the bundle
        /// must exist before anything reads it, Localization must exist before the JSON files are
        /// added, and the config entries must be bound before their values are checked. The recipe
        /// groups are decided once, here, from the values the entries hold at this moment.
        /// </summary>
        private void Awake()
        {
            // Assigned first so that every later step can already reach the logger through the
            // static field.
            Log = Logger;
            // Must come first, because every later step except CreateConfigs reads MyAssets.
            LoadBundle();
            // Fills the static prefab fields that the two gear methods wrap in CustomItem, so it
            // has to run before either of them.
            LoadItem();
            // Projectile prefabs are added whatever the switches say, so they exist even when
            // neither gear group is registered.
            AddProjectiles();
            // This step has its own try block, so a failure inside it is logged and Awake
            // continues with the next step.
            AddSEStatsEffects();
            // Creates the Localization object that AddLocalizationsFromJson writes to. If these
            // two calls were swapped, Localization would still be null when the JSON files are
            // added.
            AddlocalizationsEnglish();
            // AddFX, AddProjectiles and AddLocalizationsFromJson have no try block. An exception
            // in any of them leaves Awake and skips every later step, including config binding and
            // both gear groups.
            AddFX();
            // Adds every TextAsset found in the bundle as a JSON translation, on top of the
            // English table added just before.
            AddLocalizationsFromJson();
            // Binding comes after all the asset work but before the two checks below, which read
            // the bound values.
            CreateConfigs();
            // With the default of true, or whatever value the local config file holds, the
            // AshLands recipes are registered once here. Nothing in this class calls AshLandsGear
            // again when the entry changes later.
            if (AshLandsGearEnable.Value == true) { AshLandsGear(); }
            // Checked separately from the AshLands switch, so turning one group off leaves the
            // other registered. This group also holds ThorHammer, whose recipe needs Flametal as
            // well as FroMetalBar_RtD.
            if (DeepNorthGearEnable.Value == true) { DeepNorthGear(); };
        }



        /// <summary>
        /// Loads the bundle named itemsproject from the assembly's embedded resources using
        /// Jotunn's AssetUtils. On an exception, a warning is logged and MyAssets keeps its earlier
        /// value, which is null on the first call, so the steps that read it have no bundle to
        /// read.
        /// </summary>
        public void LoadBundle()
        {
            try{MyAssets = AssetUtils.LoadAssetBundleFromResources("itemsproject", Assembly.GetExecutingAssembly());}
            catch (Exception e){Logger.LogWarning($"Exception caught while loading bundle: {e}");}
        }
        /// <summary>
        /// Binds the two switches and subscribes a handler to Jotunn's config sync event. Both
        /// entries default to true. IsAdminOnly makes Jotunn sync the value from the server and
        /// lets only admins change it, and Order sets where the entries appear in a configuration
        /// manager UI. An exception is logged and swallowed, which leaves any entry not yet bound
        /// null.
        /// </summary>
        public void CreateConfigs()
        {
            try
            {
                // Makes BepInEx write the config file each time a bound value is set, so a changed
                // switch is saved without an explicit Save call.
                Config.SaveOnConfigSet = true;
                // Section "AshLands Gear", key "Enable". The DeepNorth entry uses the same key
                // under its own section, so the two are separate settings.
                AshLandsGearEnable = Config.Bind<bool>("AshLands Gear", "Enable", true, new ConfigDescription("Enable or Disable the AshLands gear recipes (Requires RtDMonsters & RtDbiomes. Or Wackydb.)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 100 }));
                DeepNorthGearEnable = Config.Bind<bool>("DeepNorth Gear", "Enable", true, new ConfigDescription("Enable or Disable the DeepNorth gear recipes (Requires RtDMonsters & RtDbiomes. Or Wackydb.)", null, new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 100 }));

                // The handler is added once per Awake and only writes a log line. It does not call
                // either gear method, so a value synced from the server changes no recipe
                // registered earlier in Awake.
                SynchronizationManager.OnConfigurationSynchronized += (obj, attr) =>
                {
                    // InitialSynchronization is true for the first sync after connecting. Here it
                    // only chooses which of the two messages is logged.
                    if (attr.InitialSynchronization)
                    {
                        Jotunn.Logger.LogMessage("Initial Config sync event received for RtDMonsters... RtD has died aborting process");
                    }
                    else
                    {
                        Jotunn.Logger.LogMessage("Config sync event received for RtDMonsters.... RtD has died aborting process");
                    }
                };
            }
            catch (Exception e){Logger.LogWarning($"Exception caught while adding configuration values: {e}");}
        }

        /// <summary>
        /// Treats every TextAsset in the bundle as a Jotunn JSON translation file and adds it to
        /// the Localization object created by AddlocalizationsEnglish. The asset name, with the
        /// suffix below stripped, is passed to AddJsonFile as the language.
        /// </summary>
        private void AddLocalizationsFromJson()
        {
            // Loads all TextAssets in one call. If the bundle has none, the array is empty and the
            // loop adds nothing.
            TextAsset[] textAssets = MyAssets.LoadAllAssets<TextAsset>();
            foreach (TextAsset localizationText in textAssets)
            {
                // For example, an asset named German_RtDMonsters.json gives the language German. A
                // name without that suffix is passed through unchanged, so its whole name becomes
                // the language.
                string assetName = localizationText.name.Replace("_RtDMonsters.json", "");
                // ToString on a TextAsset returns its text, so the file's JSON content is what
                // Jotunn parses for that language.
                Localization.AddJsonFile(assetName, localizationText.ToString());          
            } 
        }
        /// <summary>
        /// Copies each prefab from MyAssets into its static field by asset name. Unity's LoadAsset
        /// returns null when no GameObject of that name exists, and nothing here reports it, so a
        /// missing name surfaces only where the gear methods use the field.
        /// </summary>
        private void LoadItem()
        {
            IceSword = MyAssets.LoadAsset<GameObject>("IceSword_RtD");
            ShadowSword = MyAssets.LoadAsset<GameObject>("ShadowSword_RtD");
            MoonSwordFire = MyAssets.LoadAsset<GameObject>("FireMoonSword_RtD");
            MoonSwordIce = MyAssets.LoadAsset<GameObject>("IceMoonSword_RtD");
            FaeDagger = MyAssets.LoadAsset<GameObject>("FaeDagger_RtD");
            AshDagger = MyAssets.LoadAsset<GameObject>("AshDagger_RtD");
            FlametalAxe1h = MyAssets.LoadAsset<GameObject>("FlametalAxe1h_RtD");
            FaeAxe1h = MyAssets.LoadAsset<GameObject>("FaeAxe1h_RtD");
            FlametalAxe2h = MyAssets.LoadAsset<GameObject>("FlametalAxe2h_RtD");
            FaeAxe2h = MyAssets.LoadAsset<GameObject>("FaeAxe2h_RtD");
            CinderWoodBow = MyAssets.LoadAsset<GameObject>("CinderWoodBow_RtD");
            FroWoodBow = MyAssets.LoadAsset<GameObject>("FroWoodBow_RtD");
            FlametalMace1h = MyAssets.LoadAsset<GameObject>("FlametalMace1h_RtD");
            FrometalMace1h = MyAssets.LoadAsset<GameObject>("FrometalMace1h_RtD");
            SledgeFlametal = MyAssets.LoadAsset<GameObject>("SledgeFlametal_RtD");
            SledgeFrometal = MyAssets.LoadAsset<GameObject>("SledgeFrometal_RtD");
            ShieldFlametal = MyAssets.LoadAsset<GameObject>("ShieldFlametal_RtD");
            ShieldFrometal = MyAssets.LoadAsset<GameObject>("ShieldFrometal_RtD");
            FlametalSpear = MyAssets.LoadAsset<GameObject>("FlametalSpear_RtD");
            FrometalSpear = MyAssets.LoadAsset<GameObject>("FrometalSpear_RtD");
            FireStaff = MyAssets.LoadAsset<GameObject>("FireStaff_RtD");
            IceStaff = MyAssets.LoadAsset<GameObject>("IceStaff_RtD");
            HealingStaff = MyAssets.LoadAsset<GameObject>("HealingStaff_RtD");
            // The Ash mage set goes into the unsuffixed Mage fields, and the three lines after the
            // hood load the Frost set into the F-suffixed fields.
            MageArmor = MyAssets.LoadAsset<GameObject>("AshMageChest_RtD");
            MageLegs = MyAssets.LoadAsset<GameObject>("AshMageLegs_RtD");
            MageHood = MyAssets.LoadAsset<GameObject>("AshMageHood_RtD");
            MageArmorF = MyAssets.LoadAsset<GameObject>("FrostMageChest_RtD");
            MageLegsF = MyAssets.LoadAsset<GameObject>("FrostMageLegs_RtD");
            MageHoodF = MyAssets.LoadAsset<GameObject>("FrostMageHood_RtD");
            MageCape = MyAssets.LoadAsset<GameObject>("AshMageCape_RtD");
            MageCapeF = MyAssets.LoadAsset<GameObject>("FrostMageCape_RtD");
            FrostWeaveChest = MyAssets.LoadAsset<GameObject>("FrostWeaveChest_RtD");
            FrostWeaveHood = MyAssets.LoadAsset<GameObject>("FrostWeaveHood_RtD");
            FrostWeaveLegs = MyAssets.LoadAsset<GameObject>("FrostWeaveLegs_RtD");
            AshLeatherCape = MyAssets.LoadAsset<GameObject>("AshLeatherCape_RtD");
            AshLeatherChest = MyAssets.LoadAsset<GameObject>("AshLeatherChest_RtD");
            AshLeatherHood = MyAssets.LoadAsset<GameObject>("AshLeatherHood_RtD");
            AshLeatherLegs = MyAssets.LoadAsset<GameObject>("AshLeatherLegs_RtD");
            AshRootChest = MyAssets.LoadAsset<GameObject>("AshRootChest_RtD");
            AshRootHelmet = MyAssets.LoadAsset<GameObject>("AshRootHelmet_RtD");
            AshRootLegs = MyAssets.LoadAsset<GameObject>("AshRootLegs_RtD");
            FlametalCuirass = MyAssets.LoadAsset<GameObject>("FlametalCuirass_RtD");
            FlametalGreaves = MyAssets.LoadAsset<GameObject>("FlametalGreaves_RtD");
            FlametalHelmet = MyAssets.LoadAsset<GameObject>("FlametalHelmet_RtD");
            FaeHelmet = MyAssets.LoadAsset<GameObject>("FaeHelmet_RtD");
            BlessedOdinCape = MyAssets.LoadAsset<GameObject>("BlessedOdinCape_RtD");
            FaeWolfChest = MyAssets.LoadAsset<GameObject>("FaeWolfChest_RtD");
            FaeWolfLegs = MyAssets.LoadAsset<GameObject>("FaeWolfLegs_RtD");
            FrostRootChest = MyAssets.LoadAsset<GameObject>("FrostRootChest_RtD");
            FrostRootLegs = MyAssets.LoadAsset<GameObject>("FrostRootLegs_RtD");
            FrostRootHelmet = MyAssets.LoadAsset<GameObject>("FrostRootHelmet_RtD");
            OdinCape = MyAssets.LoadAsset<GameObject>("OdinCape_RtD");
            // These two names put the material after the tool, the reverse of the field names they
            // fill.
            FlametalPickAxe = MyAssets.LoadAsset<GameObject>("PickAxeFlametal_RtD");
            FlametalAxe = MyAssets.LoadAsset<GameObject>("AxeFlametal_RtD");
            ThorHammer = MyAssets.LoadAsset<GameObject>("ThorHammer_RtD");
            AtgeirFlametal = MyAssets.LoadAsset<GameObject>("AtgeirFlametal_RtD");
            AtgeirFrometal = MyAssets.LoadAsset<GameObject>("AtgeirFrometal_RtD");
        }
        /// <summary>
        /// Registers the Flametal-tier gear: 29 items, each crafted at blackforge from station
        /// level 1 and yielding one item. Each block builds an ItemConfig, wraps a prefab loaded by
        /// LoadItem in a CustomItem, and hands it to ItemManager. One try block covers the whole
        /// list, so an exception from any item stops the items after it, while those already added
        /// stay registered.
        /// </summary>
        private void AshLandsGear()
        {
            try
            {

                // Two-handed sword recipe: 30 Flametal, 30 CinderWood_RtD, 5 DemonHide_RtD and 30
                // ShadowCrystal_RtD, 95 materials in all. The DeepNorth IceSword mirrors these
                // counts with its own materials.
                ItemConfig shadowSwordConfig = new ItemConfig();
                shadowSwordConfig.Amount = 1;
                shadowSwordConfig.CraftingStation = "blackforge";
                shadowSwordConfig.MinStationLevel = 1;
                shadowSwordConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 30},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 30},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 5},
                    new RequirementConfig{Item="ShadowCrystal_RtD", Amount = 30}
                };
                // The true argument is Jotunn's fixReference flag, which resolves mock references
                // inside the prefab to the game's own assets before the item is added. Every item
                // in both gear methods passes it.
                var shadowSwordAshLands = new Jotunn.Entities.CustomItem(ShadowSword, true, shadowSwordConfig);
                ItemManager.Instance.AddItem(shadowSwordAshLands);

                // Fire moon sword: 20 Flametal, 15 CinderWood_RtD, 5 DemonHide_RtD and 20
                // ShadowCrystal_RtD, 60 in all. The Ice version swaps the hide for 10
                // FaeNectar_RtD and comes to 65.
                ItemConfig moonSwordFireConfig = new ItemConfig();
                moonSwordFireConfig.Amount = 1;
                moonSwordFireConfig.CraftingStation = "blackforge";
                moonSwordFireConfig.MinStationLevel = 1;
                moonSwordFireConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 20},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 15},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 5},
                    new RequirementConfig{Item="ShadowCrystal_RtD", Amount = 20}
                };
                var moonSwordFireAshLands = new Jotunn.Entities.CustomItem(MoonSwordFire, true, moonSwordFireConfig);
                ItemManager.Instance.AddItem(moonSwordFireAshLands);

                // Dagger recipe: 20 Flametal, 15 CinderWood_RtD, 5 BurningGland_RtD and 5
                // DemonHide_RtD, 45 in all. The one-handed axe below uses exactly the same list.
                ItemConfig ashDaggerConfig = new ItemConfig();
                ashDaggerConfig.Amount = 1;
                ashDaggerConfig.CraftingStation = "blackforge";
                ashDaggerConfig.MinStationLevel = 1;
                ashDaggerConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 20},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 15},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 5},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 5}
                };
                var ashDaggerAshLands = new Jotunn.Entities.CustomItem(AshDagger, true, ashDaggerConfig);
                ItemManager.Instance.AddItem(ashDaggerAshLands);

                // One-handed axe with the same four counts as the ash dagger (20/15/5/5). It
                // registers FlametalAxe1h, which is not the woodcutting FlametalAxe registered
                // near the end of this method.
                ItemConfig flameAxeConfig = new ItemConfig();
                flameAxeConfig.Amount = 1;
                flameAxeConfig.CraftingStation = "blackforge";
                flameAxeConfig.MinStationLevel = 1;
                flameAxeConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 20},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 15},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 5},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 5}
                };
                var flameAxeAshLands = new Jotunn.Entities.CustomItem(FlametalAxe1h, true, flameAxeConfig);
                ItemManager.Instance.AddItem(flameAxeAshLands);

                // Two-handed axe: the dagger's materials raised to 30 Flametal, 30 CinderWood_RtD
                // and 15 BurningGland_RtD, with DemonHide_RtD still at 5, for 80 in all.
                ItemConfig flameAxe2hConfig = new ItemConfig();
                flameAxe2hConfig.Amount = 1;
                flameAxe2hConfig.CraftingStation = "blackforge";
                flameAxe2hConfig.MinStationLevel = 1;
                flameAxe2hConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 30},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 30},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 15},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 5}
                };
                var flameAxe2hAshLands = new Jotunn.Entities.CustomItem(FlametalAxe2h, true, flameAxe2hConfig);
                ItemManager.Instance.AddItem(flameAxe2hAshLands);

                // Bow recipe weighted toward wood: 50 CinderWood_RtD against 10 Flametal, plus 15
                // BurningGland_RtD and 5 DemonHide_RtD, 80 in all.
                ItemConfig cinderWoodbowConfig = new ItemConfig();
                cinderWoodbowConfig.Amount = 1;
                cinderWoodbowConfig.CraftingStation = "blackforge";
                cinderWoodbowConfig.MinStationLevel = 1;
                cinderWoodbowConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 10},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 50},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 15},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 5}
                };
                var cinderWoodbowAshLands = new Jotunn.Entities.CustomItem(CinderWoodBow, true, cinderWoodbowConfig);
                ItemManager.Instance.AddItem(cinderWoodbowAshLands);

                // One-handed mace: 20 Flametal, 20 CinderWood_RtD, 5 BurningGland_RtD and 5
                // DemonHide_RtD, 50 in all. Its Frometal counterpart uses a different,
                // three-material list.
                ItemConfig flameMaceConfig = new ItemConfig();
                flameMaceConfig.Amount = 1;
                flameMaceConfig.CraftingStation = "blackforge";
                flameMaceConfig.MinStationLevel = 1;
                flameMaceConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 20},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 20},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 5},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 5}
                };
                var flameMaceAshLands = new Jotunn.Entities.CustomItem(FlametalMace1h, true, flameMaceConfig);
                ItemManager.Instance.AddItem(flameMaceAshLands);

                // The most expensive Ash weapon: 50 Flametal, 35 CinderWood_RtD, 20
                // BurningGland_RtD and 10 DemonHide_RtD, 115 in all. The Frometal sledge mirrors
                // these counts.
                ItemConfig flameSledgeConfig = new ItemConfig();
                flameSledgeConfig.Amount = 1;
                flameSledgeConfig.CraftingStation = "blackforge";
                flameSledgeConfig.MinStationLevel = 1;
                flameSledgeConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 50},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 35},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 20},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 10}
                };
                var flameSledgeAshLands = new Jotunn.Entities.CustomItem(SledgeFlametal, true, flameSledgeConfig);
                ItemManager.Instance.AddItem(flameSledgeAshLands);

                // Shield: 30 Flametal, 40 CinderWood_RtD, 20 BurningGland_RtD and 5 DemonHide_RtD,
                // 95 in all.
                ItemConfig flameShieldConfig = new ItemConfig();
                flameShieldConfig.Amount = 1;
                flameShieldConfig.CraftingStation = "blackforge";
                flameShieldConfig.MinStationLevel = 1;
                flameShieldConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 30},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 40},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 20},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 5}
                };
                var flameShieldAshLands = new Jotunn.Entities.CustomItem(ShieldFlametal, true, flameShieldConfig);
                ItemManager.Instance.AddItem(flameShieldAshLands);

                // Spear: 15 Flametal, 40 CinderWood_RtD, 10 BurningGland_RtD and 2 DemonHorn_RtD,
                // 67 in all. It is the only Ash weapon here that needs DemonHorn_RtD, and its
                // thrown prefab projectile_flametalspear_RtD is added separately in
                // AddProjectiles.
                ItemConfig flameSpearConfig = new ItemConfig();
                flameSpearConfig.Amount = 1;
                flameSpearConfig.CraftingStation = "blackforge";
                flameSpearConfig.MinStationLevel = 1;
                flameSpearConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 15},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 40},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 10},
                    new RequirementConfig{Item="DemonHorn_RtD", Amount=2}
                };
                var flameSpearAshLands = new Jotunn.Entities.CustomItem(FlametalSpear, true, flameSpearConfig);
                ItemManager.Instance.AddItem(flameSpearAshLands);

                // Registers the FireStaff prefab, whose English name is Ember Staff: 5 Flametal,
                // 45 CinderWood_RtD, 10 BurningGland_RtD and 20 ShadowCrystal_RtD, 80 in all.
                ItemConfig EmberStaffConfig = new ItemConfig();
                EmberStaffConfig.Amount = 1;
                EmberStaffConfig.CraftingStation = "blackforge";
                EmberStaffConfig.MinStationLevel = 1;
                EmberStaffConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 5},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 45},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 10},
                    new RequirementConfig{Item="ShadowCrystal_RtD", Amount=20}
                };
                var EmberStaffAshLands = new Jotunn.Entities.CustomItem(FireStaff, true, EmberStaffConfig);
                ItemManager.Instance.AddItem(EmberStaffAshLands);

                // Mage chest, the largest of the four mage pieces: 5 Flametal, 30 DemonHide_RtD,
                // 10 BurningGland_RtD and 10 ShadowCrystal_RtD, 55 in all.
                ItemConfig ashMageArmorConfig = new ItemConfig();
                ashMageArmorConfig.Amount = 1;
                ashMageArmorConfig.CraftingStation = "blackforge";
                ashMageArmorConfig.MinStationLevel = 1;
                ashMageArmorConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 5},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 30},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 10},
                    new RequirementConfig{Item="ShadowCrystal_RtD", Amount=10}
                };
                // MageArmor holds the AshMageChest_RtD prefab, so this registers the Ash mage
                // robes.
                var ashMageArmorAshLands = new Jotunn.Entities.CustomItem(MageArmor, true, ashMageArmorConfig);
                ItemManager.Instance.AddItem(ashMageArmorAshLands);

                // Mage legs: 2 Flametal, 20 DemonHide_RtD, 8 BurningGland_RtD and 8
                // ShadowCrystal_RtD, 38 in all. The Frost mage legs use the same counts with their
                // own materials.
                ItemConfig ashMageLegsConfig = new ItemConfig();
                ashMageLegsConfig.Amount = 1;
                ashMageLegsConfig.CraftingStation = "blackforge";
                ashMageLegsConfig.MinStationLevel = 1;
                ashMageLegsConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 2},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 20},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 8},
                    new RequirementConfig{Item="ShadowCrystal_RtD", Amount=8}
                };
                var ashMageLegsAshLands = new Jotunn.Entities.CustomItem(MageLegs, true, ashMageLegsConfig);
                ItemManager.Instance.AddItem(ashMageLegsAshLands);

                // Mage hood: 2 Flametal, 15 DemonHide_RtD, 5 BurningGland_RtD and 5
                // ShadowCrystal_RtD, 27 in all.
                ItemConfig ashMageHoodConfig = new ItemConfig();
                ashMageHoodConfig.Amount = 1;
                ashMageHoodConfig.CraftingStation = "blackforge";
                ashMageHoodConfig.MinStationLevel = 1;
                ashMageHoodConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 2},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 15},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 5},
                    new RequirementConfig{Item="ShadowCrystal_RtD", Amount=5}
                };
                var ashMageHoodAshLands = new Jotunn.Entities.CustomItem(MageHood, true, ashMageHoodConfig);
                ItemManager.Instance.AddItem(ashMageHoodAshLands);

                // Mage cape: 2 Flametal, 15 DemonHide_RtD and 5 BurningGland_RtD, 22 in all, with
                // no ShadowCrystal_RtD, unlike the other mage pieces.
                ItemConfig ashMageCapeConfig = new ItemConfig();
                ashMageCapeConfig.Amount = 1;
                ashMageCapeConfig.CraftingStation = "blackforge";
                ashMageCapeConfig.MinStationLevel = 1;
                ashMageCapeConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 2},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 15},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 5}
                };
                var ashMageCapeAshLands = new Jotunn.Entities.CustomItem(MageCape, true, ashMageCapeConfig);
                ItemManager.Instance.AddItem(ashMageCapeAshLands);

                // Same three counts as the mage cape (2/15/5), so both capes cost the same
                // materials.
                ItemConfig ashLeatherCapeConfig = new ItemConfig();
                ashLeatherCapeConfig.Amount = 1;
                ashLeatherCapeConfig.CraftingStation = "blackforge";
                ashLeatherCapeConfig.MinStationLevel = 1;
                ashLeatherCapeConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 2},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 15},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 5}
                };
                var ashLeatherCapeAshLands = new Jotunn.Entities.CustomItem(AshLeatherCape, true, ashLeatherCapeConfig);
                ItemManager.Instance.AddItem(ashLeatherCapeAshLands);

                // Leather chest: 2 Flametal, 30 DemonHide_RtD and 6 BurningGland_RtD, 38 in all.
                ItemConfig ashLeatherChestConfig = new ItemConfig();
                ashLeatherChestConfig.Amount = 1;
                ashLeatherChestConfig.CraftingStation = "blackforge";
                ashLeatherChestConfig.MinStationLevel = 1;
                ashLeatherChestConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 2},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 30},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 6}
                };
                var ashLeatherChestAshLands = new Jotunn.Entities.CustomItem(AshLeatherChest, true, ashLeatherChestConfig);
                ItemManager.Instance.AddItem(ashLeatherChestAshLands);

                // The only Ash recipe with no Flametal: 2 DemonHorn_RtD, 10 DemonHide_RtD and 3
                // BurningGland_RtD, 15 in all.
                ItemConfig ashLeatherHoodConfig = new ItemConfig();
                ashLeatherHoodConfig.Amount = 1;
                ashLeatherHoodConfig.CraftingStation = "blackforge";
                ashLeatherHoodConfig.MinStationLevel = 1;
                ashLeatherHoodConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="DemonHorn_RtD", Amount = 2},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 10},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 3}
                };
                var ashLeatherHoodAshLands = new Jotunn.Entities.CustomItem(AshLeatherHood, true, ashLeatherHoodConfig);
                ItemManager.Instance.AddItem(ashLeatherHoodAshLands);

                // Leather legs repeat the cape's 2/15/5 list for 22 in all, which is cheaper than
                // the leather chest's 38.
                ItemConfig ashLeatherLegsConfig = new ItemConfig();
                ashLeatherLegsConfig.Amount = 1;
                ashLeatherLegsConfig.CraftingStation = "blackforge";
                ashLeatherLegsConfig.MinStationLevel = 1;
                ashLeatherLegsConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 2},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 15},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 5}
                };
                var ashLeatherLegsAshLands = new Jotunn.Entities.CustomItem(AshLeatherLegs, true, ashLeatherLegsConfig);
                ItemManager.Instance.AddItem(ashLeatherLegsAshLands);

                // Root chest, made mostly of wood: 5 Flametal, 50 CinderWood_RtD and 5
                // BurningGland_RtD, 60 in all.
                ItemConfig ashRootChestConfig = new ItemConfig();
                ashRootChestConfig.Amount = 1;
                ashRootChestConfig.CraftingStation = "blackforge";
                ashRootChestConfig.MinStationLevel = 1;
                ashRootChestConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 5},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 50},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 5}
                };
                var ashRootChestAshLands = new Jotunn.Entities.CustomItem(AshRootChest, true, ashRootChestConfig);
                ItemManager.Instance.AddItem(ashRootChestAshLands);

                // Root helmet: 3 Flametal, 30 CinderWood_RtD and 3 BurningGland_RtD, 36 in all.
                ItemConfig ashRootHelmetConfig = new ItemConfig();
                ashRootHelmetConfig.Amount = 1;
                ashRootHelmetConfig.CraftingStation = "blackforge";
                ashRootHelmetConfig.MinStationLevel = 1;
                ashRootHelmetConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 3},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 30},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 3}
                };
                var ashRootHelmetAshLands = new Jotunn.Entities.CustomItem(AshRootHelmet, true, ashRootHelmetConfig);
                ItemManager.Instance.AddItem(ashRootHelmetAshLands);

                // Root legs sit between the helmet and the chest: 4 Flametal, 40 CinderWood_RtD
                // and 4 BurningGland_RtD, 48 in all.
                ItemConfig ashRootLegsConfig = new ItemConfig();
                ashRootLegsConfig.Amount = 1;
                ashRootLegsConfig.CraftingStation = "blackforge";
                ashRootLegsConfig.MinStationLevel = 1;
                ashRootLegsConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 4},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 40},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 4}
                };
                var ashRootLegsAshLands = new Jotunn.Entities.CustomItem(AshRootLegs, true, ashRootLegsConfig);
                ItemManager.Instance.AddItem(ashRootLegsAshLands);

                // Heaviest Ash armor piece: 50 Flametal, 50 CinderWood_RtD, 5 DemonHide_RtD and 2
                // DemonHorn_RtD, 107 in all.
                ItemConfig FlametalCuirassConfig = new ItemConfig();
                FlametalCuirassConfig.Amount = 1;
                FlametalCuirassConfig.CraftingStation = "blackforge";
                FlametalCuirassConfig.MinStationLevel = 1;
                FlametalCuirassConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 50},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 50},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 5},
                    new RequirementConfig{Item="DemonHorn_RtD", Amount = 2}
                };
                var FlametalCuirassAshLands = new Jotunn.Entities.CustomItem(FlametalCuirass, true, FlametalCuirassConfig);
                ItemManager.Instance.AddItem(FlametalCuirassAshLands);

                // Greaves: 30 Flametal, 30 CinderWood_RtD and 10 DemonHide_RtD, 70 in all.
                ItemConfig FlametalGreavesConfig = new ItemConfig();
                FlametalGreavesConfig.Amount = 1;
                FlametalGreavesConfig.CraftingStation = "blackforge";
                FlametalGreavesConfig.MinStationLevel = 1;
                FlametalGreavesConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 30},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 30},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 10}
                };
                var FlametalGreavesAshLands = new Jotunn.Entities.CustomItem(FlametalGreaves, true, FlametalGreavesConfig);
                ItemManager.Instance.AddItem(FlametalGreavesAshLands);

                // Helmet: 15 Flametal, 15 CinderWood_RtD and 4 DemonHide_RtD, 34 in all. The
                // DeepNorth FaeHelmet mirrors these counts.
                ItemConfig FlametalHelmetConfig = new ItemConfig();
                FlametalHelmetConfig.Amount = 1;
                FlametalHelmetConfig.CraftingStation = "blackforge";
                FlametalHelmetConfig.MinStationLevel = 1;
                FlametalHelmetConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 15},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 15},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 4}
                };
                var FlametalHelmetAshLands = new Jotunn.Entities.CustomItem(FlametalHelmet, true, FlametalHelmetConfig);
                ItemManager.Instance.AddItem(FlametalHelmetAshLands);

                // Odin cape: 2 Flametal, 15 DemonHide_RtD, 3 BurningGland_RtD and 15
                // ShadowCrystal_RtD, 35 in all. It is registered under the AshLands switch, while
                // BlessedOdinCape is registered under DeepNorth.
                ItemConfig OdinCapeConfig = new ItemConfig();
                OdinCapeConfig.Amount = 1;
                OdinCapeConfig.CraftingStation = "blackforge";
                OdinCapeConfig.MinStationLevel = 1;
                OdinCapeConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 2},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 15},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 3},
                    new RequirementConfig{Item="ShadowCrystal_RtD", Amount = 15}
                };
                var OdinCapeAshLands = new Jotunn.Entities.CustomItem(OdinCape, true, OdinCapeConfig);
                ItemManager.Instance.AddItem(OdinCapeAshLands);

                // Woodcutting axe, one of two Ash recipes that need DragonCore_RtD: 20 Flametal, 5
                // DragonCore_RtD, 3 BurningGland_RtD and 15 CinderWood_RtD, 43 in all.
                ItemConfig AxeFlametalConfig = new ItemConfig();
                AxeFlametalConfig.Amount = 1;
                AxeFlametalConfig.CraftingStation = "blackforge";
                AxeFlametalConfig.MinStationLevel = 1;
                AxeFlametalConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 20},
                    new RequirementConfig{Item="DragonCore_RtD", Amount = 5},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 3},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 15}
                };
                // FlametalAxe holds the AxeFlametal_RtD prefab, which is separate from the
                // FlametalAxe1h weapon registered earlier.
                var AxeFlametalAshLands = new Jotunn.Entities.CustomItem(FlametalAxe, true, AxeFlametalConfig);
                ItemManager.Instance.AddItem(AxeFlametalAshLands);

                // Pickaxe: the woodcutting axe's materials with 25 Flametal and 20 CinderWood_RtD
                // instead of 20 and 15, for 53 in all.
                ItemConfig PickAxeFlametalConfig = new ItemConfig();
                PickAxeFlametalConfig.Amount = 1;
                PickAxeFlametalConfig.CraftingStation = "blackforge";
                PickAxeFlametalConfig.MinStationLevel = 1;
                PickAxeFlametalConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 25},
                    new RequirementConfig{Item="DragonCore_RtD", Amount = 5},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 3},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 20}
                };
                var PickAxeFlametalAshLands = new Jotunn.Entities.CustomItem(FlametalPickAxe, true, PickAxeFlametalConfig);
                ItemManager.Instance.AddItem(PickAxeFlametalAshLands);

                // Atgeir: 25 Flametal, 25 CinderWood_RtD, 3 BurningGland_RtD and 10 DemonHide_RtD,
                // 63 in all. It is the last Ash item, so it is skipped if any item above throws.
                ItemConfig AtgeirFlametalConfig = new ItemConfig();
                AtgeirFlametalConfig.Amount = 1;
                AtgeirFlametalConfig.CraftingStation = "blackforge";
                AtgeirFlametalConfig.MinStationLevel = 1;
                AtgeirFlametalConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 25},
                    new RequirementConfig{Item="CinderWood_RtD", Amount = 25},
                    new RequirementConfig{Item="BurningGland_RtD", Amount = 3},
                    new RequirementConfig{Item="DemonHide_RtD", Amount = 10}
                };
                var AtgeirFlametalAshLands = new Jotunn.Entities.CustomItem(AtgeirFlametal, true, AtgeirFlametalConfig);
                ItemManager.Instance.AddItem(AtgeirFlametalAshLands);
            }
            catch (Exception e){Logger.LogWarning($"Exception caught while loading bundle: {e}");}
        }

        /// <summary>
        /// Registers the Frometal-tier gear: 28 items, each crafted at blackforge from station
        /// level 1 and yielding one item. The method follows the same per-item pattern and single
        /// try block as AshLandsGear, using FroMetalBar_RtD and FroWood_RtD where that method uses
        /// Flametal and CinderWood_RtD.
        /// </summary>
        private void DeepNorthGear()
        {
            try
            {
                // Two-handed ice sword: 30 FroMetalBar_RtD, 30 FroWood_RtD, 5 FaeWolfPelt_RtD and
                // 30 IceCrystal_RtD, 95 in all, the same counts as the shadow sword.
                ItemConfig iceSwordConfig = new ItemConfig();
                iceSwordConfig.Amount = 1;
                iceSwordConfig.CraftingStation = "blackforge";
                iceSwordConfig.MinStationLevel = 1;
                iceSwordConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 30},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 30},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 5},
                    new RequirementConfig{Item="IceCrystal_RtD", Amount = 30}
                };
                var iceSwordDeepNorth = new Jotunn.Entities.CustomItem(IceSword, true, iceSwordConfig);
                ItemManager.Instance.AddItem(iceSwordDeepNorth);


                // Ice moon sword: 20 FroMetalBar_RtD, 15 FroWood_RtD, 10 FaeNectar_RtD and 20
                // IceCrystal_RtD, 65 in all, which is 5 more than the Fire version.
                ItemConfig moonSwordIceConfig = new ItemConfig();
                moonSwordIceConfig.Amount = 1;
                moonSwordIceConfig.CraftingStation = "blackforge";
                moonSwordIceConfig.MinStationLevel = 1;
                moonSwordIceConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 20},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 15},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 10},
                    new RequirementConfig{Item="IceCrystal_RtD", Amount = 20}
                };
                var moonSwordIceDeepNorth = new Jotunn.Entities.CustomItem(MoonSwordIce, true, moonSwordIceConfig);
                ItemManager.Instance.AddItem(moonSwordIceDeepNorth);

                // Dagger: 20 FroMetalBar_RtD, 15 FroWood_RtD, 5 FaeNectar_RtD and 5
                // FaeWolfPelt_RtD, 45 in all. The one-handed axe below uses the same list.
                ItemConfig faeDaggerConfig = new ItemConfig();
                faeDaggerConfig.Amount = 1;
                faeDaggerConfig.CraftingStation = "blackforge";
                faeDaggerConfig.MinStationLevel = 1;
                faeDaggerConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 20},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 15},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 5},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 5}
                };
                var faeDaggerDeepNorth = new Jotunn.Entities.CustomItem(FaeDagger, true, faeDaggerConfig);
                ItemManager.Instance.AddItem(faeDaggerDeepNorth);

                // One-handed Fae axe, with counts identical to the Fae dagger (20/15/5/5).
                ItemConfig faeAxeConfig = new ItemConfig();
                faeAxeConfig.Amount = 1;
                faeAxeConfig.CraftingStation = "blackforge";
                faeAxeConfig.MinStationLevel = 1;
                faeAxeConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 20},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 15},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 5},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 5}
                };
                var faeAxeDeepNorth = new Jotunn.Entities.CustomItem(FaeAxe1h, true, faeAxeConfig);
                ItemManager.Instance.AddItem(faeAxeDeepNorth);

                // Two-handed Fae axe: 30 FroMetalBar_RtD, 30 FroWood_RtD, 15 FaeNectar_RtD and 5
                // FaeWolfPelt_RtD, 80 in all, matching the Flametal two-hander.
                ItemConfig faeAxe2hConfig = new ItemConfig();
                faeAxe2hConfig.Amount = 1;
                faeAxe2hConfig.CraftingStation = "blackforge";
                faeAxe2hConfig.MinStationLevel = 1;
                faeAxe2hConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 30},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 30},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 15},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 5}
                };
                var faeAxe2hDeepNorth = new Jotunn.Entities.CustomItem(FaeAxe2h, true, faeAxe2hConfig);
                ItemManager.Instance.AddItem(faeAxe2hDeepNorth);

                // Bow: 10 FroMetalBar_RtD, 50 FroWood_RtD, 15 FaeNectar_RtD and 5 FaeWolfPelt_RtD,
                // 80 in all, matching the CinderWood bow.
                ItemConfig froWoodbowConfig = new ItemConfig();
                froWoodbowConfig.Amount = 1;
                froWoodbowConfig.CraftingStation = "blackforge";
                froWoodbowConfig.MinStationLevel = 1;
                froWoodbowConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 10},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 50},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 15},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 5}
                };
                var froWoodbowDeepNorth = new Jotunn.Entities.CustomItem(FroWoodBow, true, froWoodbowConfig);
                ItemManager.Instance.AddItem(froWoodbowDeepNorth);

                // Mace with only three materials and no pelt: 15 FroMetalBar_RtD, 45 FroWood_RtD
                // and 15 FaeNectar_RtD, 75 in all, which is 25 more than the Flametal mace.
                ItemConfig frosMaceConfig = new ItemConfig();
                frosMaceConfig.Amount = 1;
                frosMaceConfig.CraftingStation = "blackforge";
                frosMaceConfig.MinStationLevel = 1;
                frosMaceConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 15},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 45},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 15}
                };
                var frosMaceDeepNorth = new Jotunn.Entities.CustomItem(FrometalMace1h, true, frosMaceConfig);
                ItemManager.Instance.AddItem(frosMaceDeepNorth);

                // Sledge: 50 FroMetalBar_RtD, 35 FroWood_RtD, 20 FaeNectar_RtD and 10
                // FaeWolfPelt_RtD, 115 in all, mirroring the Flametal sledge.
                ItemConfig frosSledgeConfig = new ItemConfig();
                frosSledgeConfig.Amount = 1;
                frosSledgeConfig.CraftingStation = "blackforge";
                frosSledgeConfig.MinStationLevel = 1;
                frosSledgeConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 50},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 35},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 20},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 10}
                };
                var frosSledgeDeepNorth = new Jotunn.Entities.CustomItem(SledgeFrometal, true, frosSledgeConfig);
                ItemManager.Instance.AddItem(frosSledgeDeepNorth);

                // Shield: 30 FroMetalBar_RtD, 40 FroWood_RtD, 20 FaeNectar_RtD and 5
                // FaeWolfPelt_RtD, 95 in all.
                ItemConfig frosShieldConfig = new ItemConfig();
                frosShieldConfig.Amount = 1;
                frosShieldConfig.CraftingStation = "blackforge";
                frosShieldConfig.MinStationLevel = 1;
                frosShieldConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 30},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 40},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 20},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 5}
                };
                var frosShieldDeepNorth = new Jotunn.Entities.CustomItem(ShieldFrometal, true, frosShieldConfig);
                ItemManager.Instance.AddItem(frosShieldDeepNorth);

                // Spear: 15 FroMetalBar_RtD, 40 FroWood_RtD, 10 FaeNectar_RtD and 2
                // FaeWolfFang_RtD, 67 in all. It is the only recipe in either group that uses
                // FaeWolfFang_RtD.
                ItemConfig froSpearConfig = new ItemConfig();
                froSpearConfig.Amount = 1;
                froSpearConfig.CraftingStation = "blackforge";
                froSpearConfig.MinStationLevel = 1;
                froSpearConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 15},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 40},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 10},
                    new RequirementConfig{Item="FaeWolfFang_RtD", Amount=2}
                };
                var froSpearDeepNorth = new Jotunn.Entities.CustomItem(FrometalSpear, true, froSpearConfig);
                ItemManager.Instance.AddItem(froSpearDeepNorth);

                // Ice staff: 5 FroMetalBar_RtD, 45 FroWood_RtD, 10 FaeNectar_RtD and 20
                // IceCrystal_RtD, 80 in all, the same counts as the Ember Staff.
                ItemConfig IceStaffConfig = new ItemConfig();
                IceStaffConfig.Amount = 1;
                IceStaffConfig.CraftingStation = "blackforge";
                IceStaffConfig.MinStationLevel = 1;
                IceStaffConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 5},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 45},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 10},
                    new RequirementConfig{Item="IceCrystal_RtD", Amount=20}
                };
                var IceStaffDeepNorth = new Jotunn.Entities.CustomItem(IceStaff, true, IceStaffConfig);
                ItemManager.Instance.AddItem(IceStaffDeepNorth);

                // Healing staff, the costliest staff: 5 FroMetalBar_RtD, 45 FroWood_RtD, 10
                // IceCrystal_RtD and 35 FaeNectar_RtD, 95 in all. Its area prefab
                // healingstaffAOE_RtD is added in AddProjectiles.
                ItemConfig HealingStaffConfig = new ItemConfig();
                HealingStaffConfig.Amount = 1;
                HealingStaffConfig.CraftingStation = "blackforge";
                HealingStaffConfig.MinStationLevel = 1;
                HealingStaffConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 5},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 45},
                    new RequirementConfig{Item="IceCrystal_RtD", Amount = 10},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount=35}
                };
                var HealingStaffDeepNorth = new Jotunn.Entities.CustomItem(HealingStaff, true, HealingStaffConfig);
                ItemManager.Instance.AddItem(HealingStaffDeepNorth);

                // Frost mage hood: 2 FroMetalBar_RtD, 15 FairySilk_RtD, 5 FaeNectar_RtD and 5
                // IceCrystal_RtD, 27 in all, matching the Ash hood's counts.
                ItemConfig frostmageHoodConfig = new ItemConfig();
                frostmageHoodConfig.Amount = 1;
                frostmageHoodConfig.CraftingStation = "blackforge";
                frostmageHoodConfig.MinStationLevel = 1;
                frostmageHoodConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 2},
                    new RequirementConfig{Item="FairySilk_RtD", Amount = 15},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 5},
                    new RequirementConfig{Item="IceCrystal_RtD", Amount=5}
                };
                var frostmageHoodDeepNorth = new Jotunn.Entities.CustomItem(MageHoodF, true, frostmageHoodConfig);
                ItemManager.Instance.AddItem(frostmageHoodDeepNorth);

                // Frost mage legs: 2 FroMetalBar_RtD, 20 FairySilk_RtD, 8 FaeNectar_RtD and 8
                // IceCrystal_RtD, 38 in all.
                ItemConfig frostmageLegsConfig = new ItemConfig();
                frostmageLegsConfig.Amount = 1;
                frostmageLegsConfig.CraftingStation = "blackforge";
                frostmageLegsConfig.MinStationLevel = 1;
                frostmageLegsConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 2},
                    new RequirementConfig{Item="FairySilk_RtD", Amount = 20},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 8},
                    new RequirementConfig{Item="IceCrystal_RtD", Amount=8}
                };
                var frostmageLegsDeepNorth = new Jotunn.Entities.CustomItem(MageLegsF, true, frostmageLegsConfig);
                ItemManager.Instance.AddItem(frostmageLegsDeepNorth);

                // Frost mage chest: 5 FroMetalBar_RtD, 30 FairySilk_RtD, 10 FaeNectar_RtD and 10
                // IceCrystal_RtD, 55 in all.
                ItemConfig frostmageChestConfig = new ItemConfig();
                frostmageChestConfig.Amount = 1;
                frostmageChestConfig.CraftingStation = "blackforge";
                frostmageChestConfig.MinStationLevel = 1;
                frostmageChestConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 5},
                    new RequirementConfig{Item="FairySilk_RtD", Amount = 30},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 10},
                    new RequirementConfig{Item="IceCrystal_RtD", Amount=10}
                };
                // MageArmorF holds FrostMageChest_RtD, the Frost counterpart of MageArmor.
                var frostmageChestDeepNorth = new Jotunn.Entities.CustomItem(MageArmorF, true, frostmageChestConfig);
                ItemManager.Instance.AddItem(frostmageChestDeepNorth);

                // The Frost mage cape uses 15 FaeWolfPelt_RtD rather than FairySilk_RtD, with 2
                // FroMetalBar_RtD and 5 FaeNectar_RtD, 22 in all.
                ItemConfig frostmageCapeConfig = new ItemConfig();
                frostmageCapeConfig.Amount = 1;
                frostmageCapeConfig.CraftingStation = "blackforge";
                frostmageCapeConfig.MinStationLevel = 1;
                frostmageCapeConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 2},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 15},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 5}
                };
                var frostmageCapeDeepNorth = new Jotunn.Entities.CustomItem(MageCapeF, true, frostmageCapeConfig);
                ItemManager.Instance.AddItem(frostmageCapeDeepNorth);

                // FrostWeave chest: 5 FroMetalBar_RtD, 30 FaeWolfPelt_RtD, 10 FaeNectar_RtD and 20
                // FairySilk_RtD, 65 in all.
                ItemConfig frostWeaveChestConfig = new ItemConfig();
                frostWeaveChestConfig.Amount = 1;
                frostWeaveChestConfig.CraftingStation = "blackforge";
                frostWeaveChestConfig.MinStationLevel = 1;
                frostWeaveChestConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 5},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 30},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 10},
                    new RequirementConfig{Item="FairySilk_RtD", Amount=20}
                };
                var frostWeaveChestDeepNorth = new Jotunn.Entities.CustomItem(FrostWeaveChest, true, frostWeaveChestConfig);
                ItemManager.Instance.AddItem(frostWeaveChestDeepNorth);

                // FrostWeave hood: 2 FroMetalBar_RtD, 15 FaeWolfPelt_RtD, 5 FaeNectar_RtD and 10
                // FairySilk_RtD, 32 in all.
                ItemConfig frostWeaveHoodConfig = new ItemConfig();
                frostWeaveHoodConfig.Amount = 1;
                frostWeaveHoodConfig.CraftingStation = "blackforge";
                frostWeaveHoodConfig.MinStationLevel = 1;
                frostWeaveHoodConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 2},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 15},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 5},
                    new RequirementConfig{Item="FairySilk_RtD", Amount=10}
                };
                var frostWeaveHoodDeepNorth = new Jotunn.Entities.CustomItem(FrostWeaveHood, true, frostWeaveHoodConfig);
                ItemManager.Instance.AddItem(frostWeaveHoodDeepNorth);

                // FrostWeave legs: 3 FroMetalBar_RtD, 20 FaeWolfPelt_RtD, 8 FaeNectar_RtD and 15
                // FairySilk_RtD, 46 in all.
                ItemConfig frostWeaveLegsConfig = new ItemConfig();
                frostWeaveLegsConfig.Amount = 1;
                frostWeaveLegsConfig.CraftingStation = "blackforge";
                frostWeaveLegsConfig.MinStationLevel = 1;
                frostWeaveLegsConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 3},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 20},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 8},
                    new RequirementConfig{Item="FairySilk_RtD", Amount=15}
                };
                var frostWeaveLegsDeepNorth = new Jotunn.Entities.CustomItem(FrostWeaveLegs, true, frostWeaveLegsConfig);
                ItemManager.Instance.AddItem(frostWeaveLegsDeepNorth);

                // Fae helmet: 15 FroMetalBar_RtD, 15 FroWood_RtD and 4 FairySilk_RtD, 34 in all,
                // the same counts as the Flametal helmet.
                ItemConfig faeHelmetConfig = new ItemConfig();
                faeHelmetConfig.Amount = 1;
                faeHelmetConfig.CraftingStation = "blackforge";
                faeHelmetConfig.MinStationLevel = 1;
                faeHelmetConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 15},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 15},
                    new RequirementConfig{Item="FairySilk_RtD", Amount = 4}
                };
                var faeHelmetDeepNorth = new Jotunn.Entities.CustomItem(FaeHelmet, true, faeHelmetConfig);
                ItemManager.Instance.AddItem(faeHelmetDeepNorth);

                // Blessed Odin cape: 5 FroMetalBar_RtD, 15 FroWood_RtD, 15 FaeWolfPelt_RtD and 5
                // IceCrystal_RtD, 40 in all.
                ItemConfig blessedOdinCapeConfig = new ItemConfig();
                blessedOdinCapeConfig.Amount = 1;
                blessedOdinCapeConfig.CraftingStation = "blackforge";
                blessedOdinCapeConfig.MinStationLevel = 1;
                blessedOdinCapeConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 5},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 15},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 15},
                    new RequirementConfig{Item="IceCrystal_RtD", Amount=5}
                };
                var blessedOdinCapeDeepNorth = new Jotunn.Entities.CustomItem(BlessedOdinCape, true, blessedOdinCapeConfig);
                ItemManager.Instance.AddItem(blessedOdinCapeDeepNorth);


                // Fae wolf chest, the heaviest DeepNorth armor piece: 50 FroMetalBar_RtD, 50
                // FroWood_RtD and 10 FaeWolfPelt_RtD, 110 in all.
                ItemConfig faeWolfChestConfig = new ItemConfig();
                faeWolfChestConfig.Amount = 1;
                faeWolfChestConfig.CraftingStation = "blackforge";
                faeWolfChestConfig.MinStationLevel = 1;
                faeWolfChestConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 50},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 50},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 10}
                };
                var faeWolfChestDeepNorth = new Jotunn.Entities.CustomItem(FaeWolfChest, true, faeWolfChestConfig);
                ItemManager.Instance.AddItem(faeWolfChestDeepNorth);

                // Fae wolf legs: 40 FroMetalBar_RtD, 40 FroWood_RtD and 10 FaeWolfPelt_RtD, 90 in
                // all.
                ItemConfig faeWolfLegsConfig = new ItemConfig();
                faeWolfLegsConfig.Amount = 1;
                faeWolfLegsConfig.CraftingStation = "blackforge";
                faeWolfLegsConfig.MinStationLevel = 1;
                faeWolfLegsConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 40},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 40},
                    new RequirementConfig{Item="FaeWolfPelt_RtD", Amount = 10}
                };
                var faeWolfLegsDeepNorth = new Jotunn.Entities.CustomItem(FaeWolfLegs, true, faeWolfLegsConfig);
                ItemManager.Instance.AddItem(faeWolfLegsDeepNorth);

                // Frost root chest: 5 FroMetalBar_RtD, 50 FroWood_RtD and 15 FaeNectar_RtD, 70 in
                // all.
                ItemConfig FrostRootChestConfig = new ItemConfig();
                FrostRootChestConfig.Amount = 1;
                FrostRootChestConfig.CraftingStation = "blackforge";
                FrostRootChestConfig.MinStationLevel = 1;
                FrostRootChestConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 5},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 50},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 15}
                };
                var FrostRootChestDeepNorth = new Jotunn.Entities.CustomItem(FrostRootChest, true, FrostRootChestConfig);
                ItemManager.Instance.AddItem(FrostRootChestDeepNorth);

                // Frost root helmet: 2 FroMetalBar_RtD, 20 FroWood_RtD and 10 FaeNectar_RtD, 32 in
                // all.
                ItemConfig FrostRootHelmetConfig = new ItemConfig();
                FrostRootHelmetConfig.Amount = 1;
                FrostRootHelmetConfig.CraftingStation = "blackforge";
                FrostRootHelmetConfig.MinStationLevel = 1;
                FrostRootHelmetConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 2},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 20},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 10}
                };
                var FrostRootHelmetDeepNorth = new Jotunn.Entities.CustomItem(FrostRootHelmet, true, FrostRootHelmetConfig);
                ItemManager.Instance.AddItem(FrostRootHelmetDeepNorth);

                // Frost root legs: 1 FroMetalBar_RtD, 40 FroWood_RtD and 10 FaeNectar_RtD, 51 in
                // all. At 1 bar, it needs the least metal of any recipe in either group.
                ItemConfig FrostRootLegsConfig = new ItemConfig();
                FrostRootLegsConfig.Amount = 1;
                FrostRootLegsConfig.CraftingStation = "blackforge";
                FrostRootLegsConfig.MinStationLevel = 1;
                FrostRootLegsConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 1},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 40},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 10}
                };
                var FrostRootLegsDeepNorth = new Jotunn.Entities.CustomItem(FrostRootLegs, true, FrostRootLegsConfig);
                ItemManager.Instance.AddItem(FrostRootLegsDeepNorth);

                // The only recipe that needs both metals: 25 Flametal and 25 FroMetalBar_RtD, plus
                // 3 SpiritHeart_RtD and 20 FroWood_RtD, 73 in all. Because it sits in this group,
                // it is registered only when the DeepNorth switch is on.
                ItemConfig ThorHammerConfig = new ItemConfig();
                ThorHammerConfig.Amount = 1;
                ThorHammerConfig.CraftingStation = "blackforge";
                ThorHammerConfig.MinStationLevel = 1;
                ThorHammerConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="Flametal", Amount = 25},
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 25},
                    new RequirementConfig{Item="SpiritHeart_RtD", Amount = 3},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 20}
                };
                var ThorHammerDeepNorth = new Jotunn.Entities.CustomItem(ThorHammer, true, ThorHammerConfig);
                ItemManager.Instance.AddItem(ThorHammerDeepNorth);

                // Atgeir: 25 FroMetalBar_RtD, 25 FroWood_RtD, 5 FaeNectar_RtD and 10
                // FairySilk_RtD, 65 in all. It is the last DeepNorth item, so an exception
                // anywhere above skips it.
                ItemConfig AtgeirFrometalConfig = new ItemConfig();
                AtgeirFrometalConfig.Amount = 1;
                AtgeirFrometalConfig.CraftingStation = "blackforge";
                AtgeirFrometalConfig.MinStationLevel = 1;
                AtgeirFrometalConfig.Requirements = new RequirementConfig[]
                {
                    new RequirementConfig{Item="FroMetalBar_RtD", Amount = 25},
                    new RequirementConfig{Item="FroWood_RtD", Amount = 25},
                    new RequirementConfig{Item="FaeNectar_RtD", Amount = 5},
                    new RequirementConfig{Item="FairySilk_RtD", Amount = 10}
                };
                var AtgeirFrometalDeepNorth = new Jotunn.Entities.CustomItem(AtgeirFrometal, true, AtgeirFrometalConfig);
                ItemManager.Instance.AddItem(AtgeirFrometalDeepNorth);

            }

            catch (Exception e){Logger.LogWarning($"Exception caught while loading bundle: {e}");}
        }

        /// <summary>
        /// Looks up each name in statsEffectList as an SE_Stats asset and registers it with
        /// ItemManager. A name with no matching asset is skipped, and the try block around the
        /// whole loop means an exception stops the remaining names, while the effects already added
        /// stay registered.
        /// </summary>
        public void AddSEStatsEffects()
        {
            try{
                foreach (string statusEffectName in statsEffectList){
                // The generic LoadAsset returns null both for a missing name and for an asset that
                // is not an SE_Stats, so either case falls to the check below.
                SE_Stats statusEffect = MyAssets.LoadAsset<SE_Stats>(statusEffectName);

                    if (statusEffect != null)
                    {
                        // fixReference true has Jotunn resolve mock references inside the effect,
                        // as the item registrations do.
                        var customSE = new CustomStatusEffect(statusEffect, fixReference: true );
                        ItemManager.Instance.AddStatusEffect(customSE);
                    }
                }     
            }catch (Exception e){Logger.LogWarning($"Exception caught while adding SE_Stats Effects: {e}");}
        }  
        
        /// <summary>
        /// Registers three effect prefabs from the bundle with PrefabManager, each with
        /// fixReference true. They are added whatever the gear switches say, and with no try block,
        /// a failure here ends Awake.
        /// </summary>
        private void AddFX()
        {
            PrefabManager.Instance.AddPrefab(new CustomPrefab(MyAssets, "fx_shaman_fireball_expl", true));
            PrefabManager.Instance.AddPrefab(new CustomPrefab(MyAssets, "fx_DvergerMage_Ice_hit", true));
            PrefabManager.Instance.AddPrefab(new CustomPrefab(MyAssets, "vfx_FireballHitSword", true));
        }

        /// <summary>
        /// Registers six projectile and area prefabs, all with the _RtD suffix. They are registered
        /// regardless of the gear switches, and with no try block, a failure on any of them skips
        /// the rest of this method and of Awake.
        /// </summary>
        private void AddProjectiles()
        {  
            PrefabManager.Instance.AddPrefab(new CustomPrefab(MyAssets, "projectile_flametalspear_RtD", true));
            PrefabManager.Instance.AddPrefab(new CustomPrefab(MyAssets, "projectile_frometalspear_RtD", true));
            PrefabManager.Instance.AddPrefab(new CustomPrefab(MyAssets, "healingstaffAOE_RtD", true));
            PrefabManager.Instance.AddPrefab(new CustomPrefab(MyAssets, "firestaff_projectile_RtD", true));
            PrefabManager.Instance.AddPrefab(new CustomPrefab(MyAssets, "icestaff_projectile_RtD", true));
            // Added even when the DeepNorth switch is off, and thus even when ThorHammer has no
            // recipe.
            PrefabManager.Instance.AddPrefab(new CustomPrefab(MyAssets, "projectile_thorhammer_RtD", true));
        }
        /// <summary>
        /// Gets Jotunn's localization object, keeps it in Localization, and adds English names and
        /// descriptions. Each item key matches an asset name loaded in LoadItem, and its
        /// description key adds _desc before _RtD; for example, ShadowSword_RtD pairs with
        /// ShadowSword_desc_RtD.
        /// </summary>
        private void AddlocalizationsEnglish()
        {
            // Stored in the field so that AddLocalizationsFromJson can later add JSON files to
            // this same object.
            Localization = LocalizationManager.Instance.GetLocalization();

            // English Translations
            Localization.AddTranslation("English", new Dictionary<string, string>
            {
                // Ash Armor
                {"AshLeatherCape_RtD", "AshLeather Cape"},
                {"AshLeatherCape_desc_RtD", "Armor used by Assassins."},
                {"AshLeatherChest_RtD", "AshLeather Chest"},
                {"AshLeatherChest_desc_RtD", "Armor used by Assassins."},
                {"AshLeatherHood_RtD", "AshLeather Hood"},
                {"AshLeatherHood_desc_RtD", "Armor used by Assassins."},
                {"AshLeatherLegs_RtD", "AshLeather Pants"},
                {"AshLeatherLegs_desc_RtD", "Armor used by Assassins."},
                {"AshMageCape_RtD", "AshMage Cape"},
                {"AshMageCape_desc_RtD", "Armor used by Wizards & Mages."},
                {"AshMageChest_RtD", "AshMage Robes"},
                {"AshMageChest_desc_RtD", "Armor used by Wizards & Mages."},
                {"AshMageHood_RtD", "AshMage Hood"},
                {"AshMageHood_desc_RtD", "Armor used by Wizards & Mages."},
                {"AshMageLegs_RtD", "AshMage Pants"},
                {"AshMageLegs_desc_RtD", "Armor used by Wizards & Mages."},
                {"AshRootChest_RtD", "AshRoot Chest"},
                {"AshRootChest_desc_RtD", "Armor used by Rangers & Hunters."},
                {"AshRootHelmet_RtD", "AshRoot Helmet"},
                {"AshRootHelmet_desc_RtD", "Armor used by Rangers & Hunters."},
                {"AshRootLegs_RtD", "AshRoot Greaves"},
                {"AshRootLegs_desc_RtD", "Armor used by Rangers & Hunters."},
                {"FlametalCuirass_RtD", "Flametal Cuirass"},
                {"FlametalCuirass_desc_RtD", "Armor used by Warriors."},
                {"FlametalGreaves_RtD", "Flametal Greaves"},
                {"FlametalGreaves_desc_RtD", "Armor used by Warriors."},
                {"FlametalHelmet_RtD", "Flametal Helmet"},
                {"FlametalHelmet_desc_RtD", "Armor used by Warriors."},
                {"MWA_AshArmorBlack", "Dark Ash Armor"},
                {"MWA_AshArmorBlack_desc", "Ash Armor and dark as hell"},
                {"MWA_AshArmorRed", "Ember Ash Armor"},
                {"MWA_AshArmorRed_desc", "Ash Armor with dark red highlights"},
                {"MWA_AshArmorShaman", "Radiant Ash Armor"},
                {"MWA_AshArmorShaman_desc", "Ash Armor that shines with greatness"},
                {"OdinCape_RtD", "Odin Cape"},
                {"OdinCape_desc_RtD", "A powerful aura emits from this cloak"},
                {"BlessedOdinCape_RtD", "Blessed Odin Cape"},
                {"BlessedOdinCape_desc_RtD", "A very powerful aura emits from this cloak"},
                {"FaeHelmet_RtD", "Fae Helmet"},
                {"FaeHelmet_desc_RtD", "A strong helmet crafted for powerful Warriors."},
                {"FaeWolfChest_RtD", "Fae Cuirass"},
                {"FaeWolfChest_desc_RtD", "A strong cuirass crafted for powerful Warriors."},
                {"FaeWolfLegs_RtD", "Fae Greaves"},
                {"FaeWolfLegs_desc_RtD", "A strong pair of greaves crafted for powerful Warriors."},
                {"FrostMageCape_RtD", "FrostMage Cloak"},
                {"FrostMageCape_desc_RtD", "Warm cloak crafted for powerful Wizards & Mages."},
                {"FrostMageChest_RtD", "FrostMage Robes"},
                {"FrostMageChest_desc_RtD", "Warm robes crafted for powerful Wizards & Mages."},
                {"FrostMageHood_RtD", "FrostMage Hood"},
                {"FrostMageHood_desc_RtD", "Crafted for powerful Wizards & Mages."},
                {"FrostMageLegs_RtD", "FrostMage Pants"},
                {"FrostMageLegs_desc_RtD", "Crafted for powerful Wizards & Mages."},
                {"FrostRootChest_RtD", "FrostRoot Cuirass"},
                {"FrostRootChest_desc_RtD", "Crafted for powerful Rangers & Hunters."},
                {"FrostRootHelmet_RtD", "FrostRoot Helmet"},
                {"FrostRootHelmet_desc_RtD", "Crafted for powerful Rangers & Hunters."},
                {"FrostRootLegs_RtD", "FrostRoot Greaves"},
                {"FrostRootLegs_desc_RtD", "Crafted for powerful Rangers & Hunters."},
                {"FrostWeaveChest_RtD", "FrostWeave Chest"},
                {"FrostWeaveChest_desc_RtD", "Crafted for powerful Assassins."},
                {"FrostWeaveHood_RtD", "FrostWeave Hood"},
                {"FrostWeaveHood_desc_RtD", "Crafted for powerful Assassins."},
                {"FrostWeaveLegs_RtD", "FrostWeave Legs"},
                {"FrostWeaveLegs_desc_RtD", "Crafted for powerful Assassins."},
                {"MWA_FrostArmorBlue", "Polar Frost Armor"},
                {"MWA_FrostArmorBlue_desc", "Frost Armor with Polar blue highlights"},
                {"MWA_FrostArmorGreen", "Echo Frost Armor"},
                {"MWA_FrostArmorGreen_desc", "Frost Armor with Echo green highlights"},
                {"MWA_FrostArmorPurple", "Arcane Frost Armor"},
                {"MWA_FrostArmorPurple_desc", "Frost Armor with Arcane purple highlights"},

                // Weapons
                {"FaeAxe1h_RtD", "Fae Axe"},
                {"FaeAxe1h_desc_RtD", "A powerful Axe."},
                {"FaeAxe2h_RtD", "Fae BattleAxe"},
                {"FaeAxe2h_desc_RtD", "A powerful battle Axe."},
                {"FlametalAxe1h_RtD", "Flametal Axe"},
                {"FlametalAxe1h_desc_RtD", "A strong Axe."},
                {"FlametalAxe2h_RtD", "Flametal BattleAxe"},
                {"FlametalAxe2h_desc_RtD", "A strong battle Axe."},
                {"CinderWoodBow_RtD", "CinderWood Bow"},
                {"CinderWoodBow_desc_RtD", "A flame imbued bow."},
                {"FroWoodBow_RtD", "FroWood Bow"},
                {"FroWoodBow_desc_RtD", "A frost imbued bow."},
                {"AshDagger_RtD", "Ash Dagger"},
                {"AshDagger_desc_RtD", "A flame imbued dagger."},
                {"FaeDagger_RtD", "Fae Dagger"},
                {"FaeDagger_desc_RtD", "A frost imbued dagger."},
                {"FlametalMace1h_RtD", "Flametal Mace"},
                {"FlametalMace1h_desc_RtD", "A flame imbued Mace."},
                {"SledgeFlametal_RtD", "Flametal Sledge"},
                {"SledgeFlametal_desc_RtD", "A very heavy Sledge."},
                {"FrometalMace1h_RtD", "Frometal Mace"},
                {"FrometalMace1h_desc_RtD", "A frost imbued Mace."},
                {"SledgeFrometal_RtD", "Frometal Sledge"},
                {"SledgeFrometal_desc_RtD", "A very heavy sledge."},
                {"ShieldFlametal_RtD", "Flametal Shield"},
                {"ShieldFlametal_desc_RtD", "A strong shield."},
                {"ShieldFrometal_RtD", "Frometal Shield"},
                {"ShieldFrometal_desc_RtD", "A strong shield."},
                {"FlametalSpear_RtD", "Flametal Spear"},
                {"FlametalSpear_desc_RtD", "A flame imbued Spear."},
                {"FrometalSpear_RtD", "Frometal Spear"},
                {"FrometalSpear_desc_RtD", "A frost imbued Spear."},
                {"FireStaff_RtD", "Ember Staff"},
                {"FireStaff_desc_RtD", "A staff burning with power."},
                {"HealingStaff_RtD", "Fae Staff"},
                {"HealingStaff_desc_RtD", "A staff enchanted with the power of the Fae."},
                {"IceStaff_RtD", "Ice Fae Staff"},
                {"IceStaff_desc_RtD", "A staff enchanted with the power of the Fae."},
                {"FireMoonSword_RtD", "FireMoon Sword"},
                {"FireMoonSword_desc_RtD", "A blood thirsty sword burning with power."},
                {"IceMoonSword_RtD", "IceMoon Sword"},
                {"IceMoonSword_desc_RtD", "A blood thirsty sword burning with power."},               
                {"IceSword_RtD", "IceMoon Sword."},
                {"IceSword_desc_RtD", "A two handed sword that cuts down all in its path."},
                {"ShadowSword_RtD", "Shadow Sword."},
                {"ShadowSword_desc_RtD", "A two handed sword that cuts down all in its path."},
                {"AxeFlametal_RtD", "Flametal WoodCutting Axe"},
                {"AxeFlametal_desc_RtD", "A tool strong enough to chop down the most ancient trees"},
                {"PickAxeFlametal_RtD", "Flametal Pickaxe"},
                {"PickAxeFlametal_desc_RtD", "A tool strong enough to mine the strongest metal."},
                {"ThorHammer_RtD", "Thor Hammer"},
                {"ThorHammer_desc_RtD", "Thors Hammer."},
                {"AtgeirFlametal_RtD", "Flametal Atgeir"},
                {"AtgeirFlametal_desc_RtD", "A flame imbued Atgeir"},
                {"AtgeirFrometal_RtD", "Frometal Atgeir"},
                {"AtgeirFrometal_desc_RtD", "A frost imbued Atgeir"},
            });
        }
    }
}
