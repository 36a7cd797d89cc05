// Stand-in for the Unity engine: the members the mod calls, with no physics of its own.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Color { red, white }

    public enum ForceMode { Impulse }

    public struct Vector3
    {
        public float x, y, z;
        public float magnitude => System.MathF.Sqrt(x * x + y * y + z * z);
    }

    public class Transform
    {
        public string name;
        public Vector3 position;
        public Transform parent;
        public Transform root => parent?.root ?? this;
    }

    public class Collider
    {
        public Rigidbody attachedRigidbody;
    }

    public class Rigidbody
    {
        public Transform transform = new();
        public float mass = 1, explosionForce;
        public Vector3 velocity;

        public void AddExplosionForce(float force, Vector3 position, float radius, float upwardsModifier, ForceMode mode) => explosionForce += force;
    }

    public static class Physics
    {
        public static List<Collider> scene = new();

        /// <summary>
        /// Ignores position and radius and returns all of scene, while Unity returns only colliders
        /// overlapping the sphere.
        /// </summary>
        public static Collider[] OverlapSphere(Vector3 position, float radius) => scene.ToArray();
    }
}
