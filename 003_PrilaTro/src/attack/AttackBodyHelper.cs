/*
 * Builds a placeholder AttackBody whose attack origin and target start point are both the zero
 * vector.
 */
using PrilaTro;
using Microsoft.Xna.Framework;

namespace PrilaTro.attack
{
    static class AttackBodyHelper
    {
        public static AttackBody MakeDummyBody()
        {
            return new AttackBody() { ModelAttackOrigin = new Vector2(0), ModelTargetStartPoint = new Vector2(0) };
        }
    }
}
