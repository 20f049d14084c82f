/*
 * Keeps one ManualLogSource in a static field, which each Init call replaces.
 */
using BepInEx.Logging;

namespace RedEchoesTextures
{
    internal static class Log
    {
        private static ManualLogSource logSource;

        internal static void Init(ManualLogSource logSource)
        {
            Log.logSource = logSource;
        }
    }
}
