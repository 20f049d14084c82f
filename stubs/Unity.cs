// Stand-in for Unity, the engine, and its Addressables: only what the plugin and its start call.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class Texture : Object { }

    public static class Shader
    {
        private static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

        public static int PropertyToID(string name)
        {
            if (!ids.TryGetValue(name, out int id)) ids[name] = id = ids.Count;
            return id;
        }
    }

    public class Material : Object
    {
        private readonly Dictionary<int, Texture> textures = new Dictionary<int, Texture>();

        public void SetTexture(int nameID, Texture value) => textures[nameID] = value;

        public Texture GetTexture(string name) =>
            textures.TryGetValue(Shader.PropertyToID(name), out Texture value) ? value : null;
    }

    // A bundle here is a text file that names its assets, one a line.
    public class AssetBundle : Object
    {
        private string[] assetNames;

        public static AssetBundle LoadFromFile(string path) =>
            File.Exists(path) ? new AssetBundle { assetNames = File.ReadAllLines(path) } : null;

        public T LoadAsset<T>(string name) where T : Object, new() =>
            assetNames.Contains(name) ? new T { name = name } : null;
    }
}

namespace UnityEngine.AddressableAssets
{
    public static class Addressables
    {
        private static readonly Dictionary<object, Object> assets = new Dictionary<object, Object>();

        public static AsyncOperationHandle<T> LoadAssetAsync<T>(object key) where T : Object, new()
        {
            // Any unknown key yields a new empty asset named after it, whereas Addressables fails
            // the load for a key it does not know.
            if (!assets.TryGetValue(key, out Object asset)) assets[key] = asset = new T { name = key.ToString() };
            return new AsyncOperationHandle<T> { result = (T)asset };
        }
    }

    public class AsyncOperationHandle<T>
    {
        internal T result;

        public T WaitForCompletion() => result;
    }
}
