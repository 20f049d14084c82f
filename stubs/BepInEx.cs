// Stand-in for BepInEx, the mod loader: only what the plugin uses.
using System;
using BepInEx.Logging;

namespace BepInEx
{
    public class BaseUnityPlugin
    {
        protected ManualLogSource Logger { get; } = new ManualLogSource();

        public PluginInfo Info => new PluginInfo { Location = GetType().Assembly.Location };
    }

    public class PluginInfo
    {
        public string Location;
    }

    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Drops its arguments, unlike BepInEx, whose BepInPlugin keeps GUID, Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { SoftDependency }

        public BepInDependency(string guid, DependencyFlags flags) { }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource { }
}
