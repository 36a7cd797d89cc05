// Stand-in for BONEWORKS' hand: the game calls PunchAttack when the hand lands a punch.
using UnityEngine;

namespace StressLevelZero.SFX
{
    public record PhysHand(Rigidbody rb);

    public record HandSFX(Rigidbody _rb, PhysHand _physHand)
    {
        public void PunchAttack()
        {
        }
    }
}
