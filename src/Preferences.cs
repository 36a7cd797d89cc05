/*
 * Registers two float explosion settings with MelonLoader preferences, and GetValues copies them
 * into static fields on ExplosivePunches using the same category and entry names.
 */
using MelonLoader;

namespace ExplosivePunches
{
    public static class Preferences
    {
        public static void CreatePrefs()
        {
            MelonPreferences.CreateCategory("ExplosivePunches", "Explosive Punches");
            // The defaults are radius 5 and multiplier 1.
            MelonPreferences.CreateEntry("ExplosivePunches", "Explosion Radius", 5f, "Explosion Radius");
            MelonPreferences.CreateEntry("ExplosivePunches", "Explosion Force Multiplier", 1f, "Explosion Force Multiplier");
            MelonPreferences.Save();
        }

        public static void GetValues()
        {
            // These keys must match the CreateEntry names exactly.
            ExplosivePunches.mult = MelonPreferences.GetEntryValue<float>("ExplosivePunches", "Explosion Force Multiplier");
            ExplosivePunches.radius = MelonPreferences.GetEntryValue<float>("ExplosivePunches", "Explosion Radius");
        }
    }
}
