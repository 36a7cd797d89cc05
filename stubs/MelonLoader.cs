// Stand-in for MelonLoader: the mod's base class, and preferences kept in memory.
using System.Collections.Generic;

namespace MelonLoader
{
    public abstract class MelonMod
    {
        public virtual void OnApplicationStart()
        {
        }
    }

    public static class MelonPreferences
    {
        public static Dictionary<string, object> entries = new();

        public static void CreateCategory(string identifier, string displayName)
        {
        }

        public static void CreateEntry<T>(string category, string identifier, T value, string displayName) => entries.TryAdd(identifier, value);

        /// <summary>
        /// Saves nothing here, unlike MelonLoader, which writes preferences to its config file.
        /// </summary>
        public static void Save()
        {
        }

        public static T GetEntryValue<T>(string category, string identifier) => (T)entries[identifier];
    }
}
