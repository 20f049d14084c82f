// Stand-in for BepInEx, the mod loader: only what the plugin uses, so that a host can create it.
using System;
using BepInEx.Logging;

namespace BepInEx
{
    public class BaseUnityPlugin
    {
        protected ManualLogSource Logger { get; } = new ManualLogSource();

        // As BepInEx's loader sets it: the path of the plugin type's assembly.
        public PluginInfo Info => new PluginInfo { Location = GetType().Assembly.Location };
    }

    public class PluginInfo
    {
        public string Location { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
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
