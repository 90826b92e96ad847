using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// A camera the player drags around a play field: the world origin follows the finger, glides
    /// on when the finger lets go, and is kept inside the field's bounds.
    /// </summary>
    class CameraHandler
    {
        /// <summary>
        /// The corners of the play field in world units; the camera's origin stays between them.
        /// </summary>
        internal static Vector2 TopLeft;
        internal static Vector2 BottomRight;

        Vector2 GlideVelocity;
        /// <summary>
        /// Share of the glide speed kept per second.
        /// </summary>
        const float GlideKeptPerSecond = 0.05f;

        /// <summary>
        /// Starts the camera at StartOriginAndScale and moves it to TargetOriginAndScale at the
        /// speed given (x, y are the origin, z the zoom).
        /// </summary>
        public CameraHandler(Vector3 StartOriginAndScale, Vector3 TargetOriginAndScale, int Speed)
        {
            Game1.SetWorldOriginAndScale(StartOriginAndScale, TargetOriginAndScale, Speed);
        }

        public void UpdateCameraHandler(float DeltaTime, bool DragActive, Vector2 DragVectorThisFrame, Vector2[] ReleaseTapArray, Vector2[] TouchLocations)
        {
            float Zoom = Game1.WorldOriginandScale.Z;
            Vector2 Move = Vector2.Zero;

            if (DragActive)
            {
                // Dragging right moves the world right, so the origin goes the other way, by the
                // drag measured in world units.
                Move = -DragVectorThisFrame / Zoom;
                if (DeltaTime > 0f)
                {
                    GlideVelocity = Move / DeltaTime;
                }
            }
            else
            {
                bool Released = ReleaseTapArray.Length > 0 && ReleaseTapArray[0].X >= 0f;
                bool Touching = false;
                for (int i = 0; i < TouchLocations.Length; i++)
                {
                    if (TouchLocations[i].X > 0f)
                    {
                        Touching = true;
                    }
                }
                // A finger held still stops the glide; letting go keeps it.
                if (Touching && !Released)
                {
                    GlideVelocity = Vector2.Zero;
                }
                Move = GlideVelocity * DeltaTime;
                GlideVelocity *= (float)System.Math.Pow(GlideKeptPerSecond, DeltaTime);
            }

            // The glide stops at the edge of the field.
            Vector2 Current = new Vector2(Game1.TargetWorldOriginandScale.X, Game1.TargetWorldOriginandScale.Y);
            Vector2 Wanted = Current + Move;
            Vector2 Allowed = Vector2.Clamp(Wanted, TopLeft, Vector2.Max(TopLeft, BottomRight));
            if (Allowed != Wanted)
            {
                GlideVelocity = Vector2.Zero;
            }
            Move = Allowed - Current;

            // The pan is applied to the current origin as well as the target, so the view stays
            // under the finger instead of easing after it.
            Game1.TargetWorldOriginandScale.X += Move.X;
            Game1.TargetWorldOriginandScale.Y += Move.Y;
            Game1.WorldOriginandScale.X += Move.X;
            Game1.WorldOriginandScale.Y += Move.Y;
        }
    }
}
