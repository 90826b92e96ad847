using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The base of everything the game draws: a source rectangle on a sprite sheet, drawn at
    /// vLocation with scale, Rotation and DrawOrigin, and tinted with colours and an alpha that
    /// move towards their targets each time UpdateColours runs.
    /// </summary>
    public class GameObject
    {
        public Vector2 vLocation;
        public Rectangle DrawRect;
        public float scale = 1f;
        /// <summary>
        /// The pivot, in pixels of the source rectangle: the sprite is placed, scaled and rotated
        /// around it.
        /// </summary>
        public Vector2 DrawOrigin;
        public float Rotation;
        public bool bActive;
        /// <summary>
        /// Draws into a destination rectangle rounded to whole screen pixels, so tiles laid side
        /// by side meet without seams. Rotated or mirrored draws ignore it.
        /// </summary>
        public bool DrawtoRectangle;

        public float fRed = 1f;
        public float fGreen = 1f;
        public float fBlue = 1f;
        public float fAlpha = 1f;
        public float fTargetRed = 1f;
        public float fTargetGreen = 1f;
        public float fTargetBlue = 1f;
        public float fTargetAlpha = 1f;

        /// <summary>
        /// Seconds a colour change takes. A new target, set by a call or written straight into
        /// the target fields, restarts this time.
        /// </summary>
        public float fColourTransitionTime = 0.5f;
        /// <summary>
        /// Seconds an alpha change takes, restarted the same way as the colour time.
        /// </summary>
        public float fAlphaTransitionTime = 0.5f;

        float ColourTimeLeft;
        float AlphaTimeLeft;
        Vector3 ColourTargetBeingMet = Vector3.One;
        float AlphaTargetBeingMet = 1f;

        #region Colours and alpha

        public Color GetColour()
        {
            return new Color(fRed, fGreen, fBlue);
        }

        /// <summary>
        /// White and fully opaque, with no change running.
        /// </summary>
        public void SetDefaults()
        {
            SetAllColours(1f, 1f, 1f);
            fAlpha = fTargetAlpha = 1f;
            AlphaTargetBeingMet = 1f;
            AlphaTimeLeft = 0f;
        }

        /// <summary>
        /// Sets the colour at once, with no transition.
        /// </summary>
        public void SetAllColours(float Red, float Green, float Blue)
        {
            fRed = fTargetRed = Red;
            fGreen = fTargetGreen = Green;
            fBlue = fTargetBlue = Blue;
            ColourTargetBeingMet = new Vector3(Red, Green, Blue);
            ColourTimeLeft = 0f;
        }

        /// <summary>
        /// Starts a colour change to the target colour over TransitionTime seconds. With
        /// KeepCurrentColour false the colour first jumps to the start colour. A time of 0 sets
        /// the target at once.
        /// </summary>
        public void SetColours(bool KeepCurrentColour, float TransitionTime, float StartRed, float StartGreen, float StartBlue, float TargetRed, float TargetGreen, float TargetBlue)
        {
            if (!KeepCurrentColour)
            {
                fRed = StartRed;
                fGreen = StartGreen;
                fBlue = StartBlue;
            }
            fTargetRed = TargetRed;
            fTargetGreen = TargetGreen;
            fTargetBlue = TargetBlue;
            fColourTransitionTime = TransitionTime;
            ColourTargetBeingMet = new Vector3(TargetRed, TargetGreen, TargetBlue);
            ColourTimeLeft = TransitionTime;
            if (TransitionTime <= 0f)
            {
                SetAllColours(TargetRed, TargetGreen, TargetBlue);
            }
        }

        /// <summary>
        /// Takes an XNA colour: set at once, or, with Transition, reached over
        /// fColourTransitionTime from the current colour.
        /// </summary>
        public void SetColoursToXNAColours(bool Transition, Color colour)
        {
            Vector3 c = colour.ToVector3();
            if (Transition)
            {
                SetColours(true, fColourTransitionTime, fRed, fGreen, fBlue, c.X, c.Y, c.Z);
            }
            else
            {
                SetAllColours(c.X, c.Y, c.Z);
            }
        }

        /// <summary>
        /// Starts an alpha change to TargetAlpha over TransitionTime seconds. With KeepCurrentAlpha
        /// false the alpha first jumps to StartAlpha. A time of 0 sets the target at once.
        /// </summary>
        public void SetAlpha(bool KeepCurrentAlpha, float TransitionTime, float StartAlpha, float TargetAlpha)
        {
            if (!KeepCurrentAlpha)
            {
                fAlpha = StartAlpha;
            }
            fTargetAlpha = TargetAlpha;
            fAlphaTransitionTime = TransitionTime;
            AlphaTargetBeingMet = TargetAlpha;
            AlphaTimeLeft = TransitionTime;
            if (TransitionTime <= 0f)
            {
                fAlpha = TargetAlpha;
            }
        }

        /// <summary>
        /// Call every frame: each time the alpha reaches its target it turns round towards the
        /// other value, taking CycleTime seconds each way.
        /// </summary>
        public void AlphaCycle(float CycleTime, float Alpha1, float Alpha2)
        {
            if (fAlpha == fTargetAlpha)
            {
                SetAlpha(true, CycleTime, fAlpha, fTargetAlpha == Alpha1 ? Alpha2 : Alpha1);
            }
        }

        /// <summary>
        /// Call every frame: each time the colour reaches its target it turns round towards the
        /// other colour, taking CycleTime seconds each way.
        /// </summary>
        public void ColourCycle(float CycleTime, float Red1, float Green1, float Blue1, float Red2, float Green2, float Blue2)
        {
            if (fRed == fTargetRed && fGreen == fTargetGreen && fBlue == fTargetBlue)
            {
                if (fTargetRed == Red1 && fTargetGreen == Green1 && fTargetBlue == Blue1)
                {
                    SetColours(true, CycleTime, fRed, fGreen, fBlue, Red2, Green2, Blue2);
                }
                else
                {
                    SetColours(true, CycleTime, fRed, fGreen, fBlue, Red1, Green1, Blue1);
                }
            }
        }

        /// <summary>
        /// Moves colour and alpha in a straight line towards their targets so that they land on
        /// them exactly when the transition time runs out.
        /// </summary>
        public void UpdateColours(float DeltaTime)
        {
            Vector3 target = new Vector3(fTargetRed, fTargetGreen, fTargetBlue);
            if (target != ColourTargetBeingMet)
            {
                ColourTargetBeingMet = target;
                ColourTimeLeft = fColourTransitionTime;
            }
            if (ColourTimeLeft > DeltaTime)
            {
                float step = DeltaTime / ColourTimeLeft;
                fRed += (fTargetRed - fRed) * step;
                fGreen += (fTargetGreen - fGreen) * step;
                fBlue += (fTargetBlue - fBlue) * step;
                ColourTimeLeft -= DeltaTime;
            }
            else
            {
                fRed = fTargetRed;
                fGreen = fTargetGreen;
                fBlue = fTargetBlue;
                ColourTimeLeft = 0f;
            }

            if (fTargetAlpha != AlphaTargetBeingMet)
            {
                AlphaTargetBeingMet = fTargetAlpha;
                AlphaTimeLeft = fAlphaTransitionTime;
            }
            if (AlphaTimeLeft > DeltaTime)
            {
                fAlpha += (fTargetAlpha - fAlpha) * (DeltaTime / AlphaTimeLeft);
                AlphaTimeLeft -= DeltaTime;
            }
            else
            {
                fAlpha = fTargetAlpha;
                AlphaTimeLeft = 0f;
            }
        }

        #endregion

        public void SetDrawOriginToCentre()
        {
            DrawOrigin = new Vector2(DrawRect.Width * 0.5f, DrawRect.Height * 0.5f);
        }

        #region Drawing

        public void Draw(SpriteBatch spritebatch, Texture2D texture)
        {
            DrawSprite(spritebatch, texture, vLocation, new Vector2(scale), Rotation, DrawRect, GetColour() * fAlpha, DrawOrigin, SpriteEffects.None);
        }

        public void Draw(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, float Scale)
        {
            Draw(spritebatch, texture, Location, Scale, 0f, true);
        }

        public void Draw(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, float Scale, float rotation)
        {
            Draw(spritebatch, texture, Location, Scale, rotation, true);
        }

        /// <summary>
        /// UseDrawOrigin places the sprite by its DrawOrigin; without it by the top-left corner.
        /// </summary>
        public void Draw(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, float Scale, float rotation, bool UseDrawOrigin)
        {
            Draw(spritebatch, texture, Location, new Vector2(Scale), rotation, UseDrawOrigin, DrawRect, fAlpha, GetColour(), DrawOrigin);
        }

        public void Draw(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, Vector2 Scale, float rotation, bool UseDrawOrigin)
        {
            Draw(spritebatch, texture, Location, Scale, rotation, UseDrawOrigin, DrawRect, fAlpha, GetColour(), DrawOrigin);
        }

        public void Draw(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, float Scale, float rotation, bool UseDrawOrigin, Rectangle SourceRect)
        {
            Draw(spritebatch, texture, Location, new Vector2(Scale), rotation, UseDrawOrigin, SourceRect, fAlpha, GetColour(), DrawOrigin);
        }

        public void Draw(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, float Scale, float rotation, bool UseDrawOrigin, Rectangle SourceRect, float Alpha, Color colour)
        {
            Draw(spritebatch, texture, Location, new Vector2(Scale), rotation, UseDrawOrigin, SourceRect, Alpha, colour, DrawOrigin);
        }

        public void Draw(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, Vector2 Scale, float rotation, bool UseDrawOrigin, Rectangle SourceRect, float Alpha, Color colour)
        {
            Draw(spritebatch, texture, Location, Scale, rotation, UseDrawOrigin, SourceRect, Alpha, colour, DrawOrigin);
        }

        public void Draw(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, float Scale, float rotation, bool UseDrawOrigin, Rectangle SourceRect, float Alpha, Color colour, Vector2 Origin)
        {
            Draw(spritebatch, texture, Location, new Vector2(Scale), rotation, UseDrawOrigin, SourceRect, Alpha, colour, Origin);
        }

        /// <summary>
        /// Origin is the pivot in source pixels; for the 1x1 white pixel, (0.5, 0.5) with a scale
        /// of (width, height) draws a box of that size centred on Location.
        /// </summary>
        public void Draw(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, Vector2 Scale, float rotation, bool UseDrawOrigin, Rectangle SourceRect, float Alpha, Color colour, Vector2 Origin)
        {
            DrawSprite(spritebatch, texture, Location, Scale, rotation, SourceRect, colour * Alpha, UseDrawOrigin ? Origin : Vector2.Zero, SpriteEffects.None);
        }

        public void DrawFlipHorizontally(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, float Scale, float rotation, bool UseDrawOrigin, Rectangle SourceRect, float Alpha, Color colour, Vector2 Origin)
        {
            DrawSprite(spritebatch, texture, Location, new Vector2(Scale), rotation, SourceRect, colour * Alpha, UseDrawOrigin ? Origin : Vector2.Zero, SpriteEffects.FlipHorizontally);
        }

        /// <summary>
        /// Stretches DrawRect by a separate width and height scale, in the colour given.
        /// </summary>
        public void DrawCustomColourNonUniform(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, Vector2 Scale, Color colour, float Alpha)
        {
            DrawCustomColourNonUniform(spritebatch, texture, Location, Scale, colour, Alpha, Rotation, true, DrawRect);
        }

        public void DrawCustomColourNonUniform(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, Vector2 Scale, Color colour, float Alpha, float rotation, bool UseDrawOrigin, Rectangle SourceRect)
        {
            Draw(spritebatch, texture, Location, Scale, rotation, UseDrawOrigin, SourceRect, Alpha, colour, DrawOrigin);
        }

        /// <summary>
        /// Draws vLocation as a point in the world: moved through the camera's origin and zoom.
        /// </summary>
        public void WorldOffsetDraw(SpriteBatch spritebatch, Texture2D texture)
        {
            WorldOffsetDraw(spritebatch, texture, vLocation, new Vector2(scale), Rotation, true, DrawRect, fAlpha, GetColour());
        }

        public void WorldOffsetDraw(SpriteBatch spritebatch, Texture2D texture, Vector2 WorldLocation, float Scale, float rotation, bool UseDrawOrigin)
        {
            WorldOffsetDraw(spritebatch, texture, WorldLocation, new Vector2(Scale), rotation, UseDrawOrigin, DrawRect, fAlpha, GetColour());
        }

        public void WorldOffsetDraw(SpriteBatch spritebatch, Texture2D texture, Vector2 WorldLocation, float Scale, float rotation, bool UseDrawOrigin, Rectangle SourceRect, float Alpha, Color colour)
        {
            WorldOffsetDraw(spritebatch, texture, WorldLocation, new Vector2(Scale), rotation, UseDrawOrigin, SourceRect, Alpha, colour);
        }

        public void WorldOffsetDraw(SpriteBatch spritebatch, Texture2D texture, Vector2 WorldLocation, Vector2 Scale, float rotation, bool UseDrawOrigin, Rectangle SourceRect, float Alpha, Color colour)
        {
            Draw(spritebatch, texture, Game1.TranslateLocationToWorldOffsetandScale(WorldLocation), Scale * Game1.WorldOriginandScale.Z, rotation, UseDrawOrigin, SourceRect, Alpha, colour, DrawOrigin);
        }

        /// <summary>
        /// Like WorldOffsetDraw, but with a zoom of the caller's choosing in place of the camera's.
        /// </summary>
        public void WorldOffsetDrawCustomWorldScale(Vector2 WorldLocation, float WorldScale, float Scale, SpriteBatch spritebatch, Texture2D texture)
        {
            Vector2 ScreenLocation = Game1.ZoomOrigin + (WorldLocation - new Vector2(Game1.WorldOriginandScale.X, Game1.WorldOriginandScale.Y)) * WorldScale;
            Draw(spritebatch, texture, ScreenLocation, new Vector2(Scale * WorldScale), Rotation, true, DrawRect, fAlpha, GetColour(), DrawOrigin);
        }

        /// <summary>
        /// A negative width scale mirrors the sprite about its origin. SpriteBatch culls a quad
        /// turned inside out, so the mirror is drawn as a flip about the mirrored origin.
        /// </summary>
        void DrawSprite(SpriteBatch spritebatch, Texture2D texture, Vector2 Location, Vector2 Scale, float rotation, Rectangle SourceRect, Color colour, Vector2 Origin, SpriteEffects effects)
        {
            if (Scale.X < 0f)
            {
                Scale.X = -Scale.X;
                Origin.X = SourceRect.Width - Origin.X;
                effects ^= SpriteEffects.FlipHorizontally;
            }
            if (DrawtoRectangle && rotation == 0f && effects == SpriteEffects.None && Scale.X > 0f && Scale.Y > 0f)
            {
                Vector2 topleft = Location - Origin * Scale;
                Rectangle destination = new Rectangle((int)Math.Round(topleft.X), (int)Math.Round(topleft.Y),
                    (int)Math.Round(SourceRect.Width * Scale.X), (int)Math.Round(SourceRect.Height * Scale.Y));
                spritebatch.Draw(texture, destination, SourceRect, colour);
            }
            else
            {
                spritebatch.Draw(texture, Location, SourceRect, colour, rotation, Origin, Scale, effects, 0f);
            }
        }

        #endregion
    }
}
