// Stand-in for UnityEngine, the game engine: plain types that let the plugin run outside the game.
// The stand-in AssetBundle format is plain text, one asset a line: the type's name, a space, the asset's name;
// a TextAsset line goes on after another space with its text (a JSON object fits on the line).
// Blank lines and lines that begin with # are passed over.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
    }

    public class MonoBehaviour : Object
    {
    }

    public class ScriptableObject : Object
    {
    }

    public class TextAsset : Object
    {
        public string text { get; set; }

        public override string ToString()
        {
            return text;
        }
    }

    public class AssetBundle : Object
    {
        private readonly List<Object> assets = new List<Object>();

        public static AssetBundle LoadFromStream(Stream stream)
        {
            AssetBundle bundle = new AssetBundle();
            // Disposing the reader also closes the caller's stream, whereas Unity's LoadFromStream
            // keeps reading from a stream the caller still owns.
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0 || line.StartsWith("#"))
                    {
                        continue;
                    }
                    string[] parts = line.Split(new[] { ' ' }, 3);
                    Type type = typeof(AssetBundle).Assembly.GetType(parts[0]) ?? typeof(AssetBundle).Assembly.GetType("UnityEngine." + parts[0]);
                    Object asset = (Object)Activator.CreateInstance(type);
                    asset.name = parts[1];
                    if (asset is TextAsset textAsset)
                    {
                        textAsset.text = parts[2];
                    }
                    bundle.assets.Add(asset);
                }
            }
            return bundle;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return assets.OfType<T>().FirstOrDefault(asset => asset.name == name);
        }

        public T[] LoadAllAssets<T>() where T : Object
        {
            return assets.OfType<T>().ToArray();
        }
    }
}
