// Stand-in for BepInEx, the game's plugin loader: the plugin attributes, the plugin base class with its
// logger and its config file, doing the real work for the members that the plugin calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BepInEx.Configuration;
using BepInEx.Logging;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// The version argument is dropped in this stub, whereas BepInEx keeps it as the
        /// attribute's Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
            GUID = guid;
            Name = name;
        }

        public string GUID { get; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency = 1
        }

        public BepInDependency(string dependencyGUID, DependencyFlags flags)
        {
        }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            BepInPlugin info = (BepInPlugin)Attribute.GetCustomAttribute(GetType(), typeof(BepInPlugin));
            Logger = new ManualLogSource(info.Name);
            Config = new ConfigFile(Path.Combine(Directory.GetCurrentDirectory(), "BepInEx", "config", info.GUID + ".cfg"));
        }

        protected ManualLogSource Logger { get; }

        public ConfigFile Config { get; }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public ManualLogSource(string sourceName)
        {
            SourceName = sourceName;
        }

        public string SourceName { get; }

        public void LogWarning(object data)
        {
            Console.WriteLine($"[Warning:{SourceName}] {data}");
        }
    }
}

namespace BepInEx.Configuration
{
    public class ConfigDescription
    {
        /// <summary>
        /// The acceptable values and tags are ignored here. BepInEx keeps them on the description,
        /// and its entries use the acceptable values to constrain what is set.
        /// </summary>
        public ConfigDescription(string description, object acceptableValues, params object[] tags)
        {
            Description = description;
        }

        public string Description { get; }
    }

    public abstract class ConfigEntryBase
    {
        public string Section { get; protected set; }
        public string Key { get; protected set; }
        public ConfigDescription Description { get; protected set; }
        public abstract object BoxedValue { get; }
    }

    public class ConfigEntry<T> : ConfigEntryBase
    {
        internal ConfigEntry(string section, string key, T value, ConfigDescription description)
        {
            Section = section;
            Key = key;
            Value = value;
            Description = description;
        }

        /// <summary>
        /// The value is read-only in this stub. In BepInEx, ConfigEntry.Value can be set, and
        /// setting it saves the file when SaveOnConfigSet is on.
        /// </summary>
        public T Value { get; }

        public override object BoxedValue
        {
            get { return Value; }
        }
    }

    public class ConfigFile
    {
        private readonly Dictionary<string, string> fileValues = new Dictionary<string, string>();
        private readonly List<ConfigEntryBase> entries = new List<ConfigEntryBase>();

        public ConfigFile(string configPath)
        {
            ConfigFilePath = configPath;
            if (File.Exists(configPath))
            {
                string section = "";
                foreach (string rawLine in File.ReadAllLines(configPath))
                {
                    string line = rawLine.Trim();
                    int equals = line.IndexOf('=');
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        section = line.Substring(1, line.Length - 2);
                    }
                    else if (!line.StartsWith("#") && equals > 0)
                    {
                        fileValues[section + "\n" + line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                    }
                }
            }
        }

        public string ConfigFilePath { get; }

        /// <summary>
        /// This starts as false here, whereas BepInEx's ConfigFile starts with it set to true. As a
        /// result, Bind writes the file only once a caller turns it on.
        /// </summary>
        public bool SaveOnConfigSet { get; set; }

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription)
        {
            T value = defaultValue;
            if (fileValues.TryGetValue(section + "\n" + key, out string text))
            {
                value = (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
            }
            ConfigEntry<T> entry = new ConfigEntry<T>(section, key, value, configDescription);
            entries.Add(entry);
            if (SaveOnConfigSet)
            {
                Save();
            }
            return entry;
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFilePath));
            using (StreamWriter writer = new StreamWriter(ConfigFilePath))
            {
                foreach (IGrouping<string, ConfigEntryBase> section in entries.GroupBy(entry => entry.Section))
                {
                    writer.WriteLine($"[{section.Key}]");
                    foreach (ConfigEntryBase entry in section)
                    {
                        string value = Convert.ToString(entry.BoxedValue, CultureInfo.InvariantCulture);
                        writer.WriteLine();
                        writer.WriteLine($"## {entry.Description.Description}");
                        writer.WriteLine($"{entry.Key} = {(entry.BoxedValue is bool ? value.ToLowerInvariant() : value)}");
                    }
                    writer.WriteLine();
                }
            }
        }
    }
}
