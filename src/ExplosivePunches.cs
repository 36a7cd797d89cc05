/*
 * Makes each punch push nearby physics bodies away. A Harmony postfix on HandSFX.PunchAttack
 * applies an explosion impulse around the punching hand, using static settings that BoneMenu
 * elements change at runtime.
 */
using UnityEngine;
using HarmonyLib;
using MelonLoader;
using ModThatIsNotMod.BoneMenu;
using StressLevelZero.SFX;

namespace ExplosivePunches
{
    public class ExplosivePunches : MelonMod
    {
        /// <summary>
        /// Menu callbacks write these fields and every punch reads them, so changes apply on the
        /// next punch.
        /// </summary>
        public static bool Enabled = true;
        public static float mult = 1f;
        public static float radius = 5f;
        public override void OnApplicationStart()
        {
            Preferences.CreatePrefs();
            Preferences.GetValues();
            MenuCategory category = MenuManager.CreateCategory("Explosive Punches", Color.red);
            category.CreateBoolElement("Enabled", Color.white, Enabled, v => Enabled = v);
            category.CreateFloatElement("Explosion Force Multiplier", Color.white, mult, v => mult = v, 0.1f, -100, 100, true);
            category.CreateFloatElement("Explosion Radius", Color.white, radius, v => radius = v, 0.25f, -100, 100, true);
        }
        
        [HarmonyPatch(typeof(HandSFX), nameof(HandSFX.PunchAttack))]
        public static class SFXPatch
        {
            /// <summary>
            /// Runs after the original PunchAttack returns.
            /// </summary>
            public static void Postfix(HandSFX __instance)
            {
                if (Enabled)
                {
                    Vector3 pos = __instance._rb.transform.position;
                    Collider[] colliders = Physics.OverlapSphere(pos, radius);
                    foreach (Collider collider in colliders)
                    {
                        Rigidbody rb = collider.attachedRigidbody;
                        // Bodies whose root is named like the rig are skipped. Multiplying by mass
                        // makes the push independent of weight: mass 2, hand speed 3 and mult 1
                        // give 2*5*3*1 = 30 at the centre, fading toward zero at radius.
                        if (rb != null && rb.transform.root.name != "[RigManager (Default Brett)]") rb.AddExplosionForce(rb.mass*5 * __instance._physHand.rb.velocity.magnitude * mult, pos, radius, 0f, ForceMode.Impulse);
                    }
                }
            }
        }
    }
}
