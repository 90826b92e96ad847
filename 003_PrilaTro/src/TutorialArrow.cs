using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A bobbing arrow that points the player at what to tap: down at vLocation, or, when made
    /// to point sideways, left at it.
    /// </summary>
    public class TutorialArrow : GameObject
    {
        float BobTimer;
        float BobOffset;

        /// <summary>
        /// One of a set of arrows shown together; each number starts its bob a little later, so
        /// they do not move in step.
        /// </summary>
        public TutorialArrow(int ArrowNumber) : this(false)
        {
            BobTimer = ArrowNumber * 0.25f;
        }

        public TutorialArrow(bool PointSideways)
        {
            DrawRect = new Rectangle(281, 74, 5, 27);
            SetDrawOriginToCentre();
            scale = 4f;
            // The sprite points left.
            Rotation = PointSideways ? 0f : -MathHelper.PiOver2;
        }

        public void UpdateTutorialArrow(float DeltaTime)
        {
            BobTimer += DeltaTime;
            BobOffset = (float)Math.Sin(BobTimer * 6f) * 10f;
        }

        /// <summary>
        /// The arrow sits back from vLocation and bobs towards it.
        /// </summary>
        public void DrawTutorialArrow(SpriteBatch pointspritebatch, Texture2D SpriteSheet)
        {
            Vector2 Back = Rotation == 0f ? new Vector2(1f, 0f) : new Vector2(0f, -1f);
            Vector2 Location = vLocation + Back * (40f + BobOffset);
            Draw(pointspritebatch, SpriteSheet, Location, scale, Rotation, true, DrawRect, fAlpha, GetColour());
        }
    }
}
