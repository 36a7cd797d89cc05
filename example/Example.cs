/*
 * Runs the mod in a small scene: applies its Harmony patches, starts it, builds a crate, a player
 * rig and a moving hand, then punches once before and once after pressing "Enabled", printing each
 * body's summed explosion force.
 */
#:project ../src/ExplosivePunches.csproj
using HarmonyLib;
using MelonLoader;
using ModThatIsNotMod.BoneMenu;
using StressLevelZero.SFX;
using UnityEngine;

// Plays MelonLoader, BoneMenu and BONEWORKS around two punches.
MelonPreferences.entries["Explosion Force Multiplier"] = 2f;
new Harmony("ExplosivePunches").PatchAll(typeof(ExplosivePunches.ExplosivePunches).Assembly);
new ExplosivePunches.ExplosivePunches().OnApplicationStart();
Rigidbody crate = new() { mass = 10 }, player = new(), hand = new() { velocity = new() { x = 2 } };
player.transform.parent = new() { name = "[RigManager (Default Brett)]" };
Physics.scene.AddRange([new(), new() { attachedRigidbody = crate }, new() { attachedRigidbody = player }]);
HandSFX sfx = new(hand, new(hand));
// The stub PunchAttack body is empty, so any force here comes from the applied patches.
sfx.PunchAttack();
// The bool element ignores the 1, flips its stored value and passes it to the mod's callback.
MenuManager.elements["Enabled"](1);
sfx.PunchAttack();
Console.WriteLine($"crate {crate.explosionForce}, player {player.explosionForce}");
