/*
 * A background made of one sprite tile that drifts at a random velocity and is repeated to fill
 * the reference screen. UpdateScrollingBackGround moves the origin and wraps it back by one tile
 * so it stays near or left of and above zero. DrawScrollingBackGround then tiles rightward and
 * downward from that origin to cover the screen. SetColourMode picks alpha and colour settings per
 * menu state.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace PrilaTro
{
    class ScrollingBackground : GameObject
    {
        internal static Rectangle ScrollingBackGroundDiceRectangle = new Rectangle(752, 156, 112, 96);

        public Vector2 DirectionandSpeed;

        public ScrollingBackground(Random Rnd)
        {
            DrawtoRectangle = true;
            DrawRect = ScrollingBackGroundDiceRectangle;
            vLocation = new Vector2(0, 0);
            
            scale = 3f;

            SetAlpha(false, 0f, 0.4f, 0.6f);

            // Each component is drawn from -20 to 19, since Random.Next excludes its upper bound.
            // Pairs are redrawn until at least one axis exceeds 5 in size; for example, (3, -4) is
            // rejected and (3, -7) kept.
            int UpperANdLowerLimits = 20;

            bool NotAcceptedYet = false;

            while (NotAcceptedYet == false)
            {
                  DirectionandSpeed = new Vector2( Rnd.Next(-UpperANdLowerLimits, UpperANdLowerLimits),
                                                   Rnd.Next(-UpperANdLowerLimits, UpperANdLowerLimits));
                if (Math.Abs(DirectionandSpeed.X) > 5 ||
                     Math.Abs(DirectionandSpeed.Y) > 5)
                {
                    NotAcceptedYet = true;
                }
            }
        }

        public void SetColourMode(MenuState menustate)
        {
            // Menu states without a branch leave the current alpha and colour settings unchanged.
            if (menustate == MenuState.Heroes)
            {
                SetAlpha(true, 0.5f, 0f, 0.3f);
                SetColours(true, 0.5f, 1f, 1f, 1f, 0.5f, 0.5f, 0.5f);
            }
            else if(menustate == MenuState.ColourSett_ForResults)
            {
                SetAlpha(true, 0.5f, 0.8f, 0.8f);
                SetAllColours(0.5f, 0.5f, 0.5f);
            }
            else if (menustate == MenuState.HuntingGrounds)
            {
                SetAlpha(true, 0f, 0.0f, 1f);
                SetColours(true, 0f, 1f, 1f, 1f, 0.3f, 0f, 0f);
            }
            else if (menustate == MenuState.Monsters)
            {
                SetAlpha(true, 0.50f, 0f, 0.4f);
                SetColours(true, 0.5f, 1f, 1f, 1f, 0.5f, 0.5f, 0.5f);
            }
            else if (menustate == MenuState.Town)
            {
                SetAlpha(false, 0f, 0.4f, 0.21f);
                SetColours(true, 0.5f, 1f, 1f, 1f, 1f, 1f, 1f );
            }

        }

        public void UpdateScrollingBackGround(float DeltaTime)
        {
            vLocation += DirectionandSpeed * DeltaTime;
            UpdateColours(DeltaTime);
            // A tile is 112 * 3 = 336 wide. For example, X at 2 wraps to 2 - 336 = -334, and X
            // below -336 gets 336 added. One step only undoes movement of up to one tile.
            if (vLocation.X < -DrawRect.Width * scale)
            {
                vLocation.X += DrawRect.Width * scale;
            }
            else if (vLocation.X > 0)
            {
                vLocation.X -= DrawRect.Width * scale;
            }

            // Vertical wrapping uses the tile height scaled by ScreenRatioUpwardsMultiplier.Y, the
            // same step the draw loop uses between rows.
            if (vLocation.Y < -DrawRect.Height * scale * Game1.ScreenRatioUpwardsMultiplier.Y)
            {
                vLocation.Y += DrawRect.Height * scale * Game1.ScreenRatioUpwardsMultiplier.Y;
            }
            else if (vLocation.Y > 0)
            {
                vLocation.Y -= DrawRect.Height * scale * Game1.ScreenRatioUpwardsMultiplier.Y;
            }
        }

        public void DrawScrollingBackGround(SpriteBatch pointspritebatch, Texture2D SpriteSheet)
        {
            DrawScrollingBackGround(pointspritebatch, SpriteSheet, false, 0, Color.White);
        }

        public void DrawScrollingBackGround(SpriteBatch pointspritebatch, Texture2D SpriteSheet, bool OverrideAlpha, float AlphaValue, Color OverrideColor)
        {            
            float Xposition = vLocation.X;

            float Yposition = vLocation.Y;
           // Draws rows until one would start at or below the screen height, and columns likewise
           // across the width. For example, an origin X of -100 with 336-wide tiles on a 1000-wide
           // screen draws at -100, 236, 572 and 908.
           while (Yposition < Game1.ReferenceScreenRes.Y)
            {
                 Xposition = vLocation.X;
            
                while (Xposition < Game1.ReferenceScreenRes.X)
                {
                    if (!OverrideAlpha)
                    {
                        Draw(pointspritebatch,
                            SpriteSheet,
                            new Vector2(Xposition, Yposition),
                            scale, 0, true);
                    }
                    else
                    {
                        Draw(pointspritebatch,
                          SpriteSheet,
                          new Vector2(Xposition, Yposition),
                          scale, 0, true,
                          DrawRect,
                          AlphaValue,
                          OverrideColor);
                    }

                    Xposition += (DrawRect.Width * scale);
                }
                Yposition += (DrawRect.Height * scale * Game1.ScreenRatioUpwardsMultiplier.Y);
            }
        }
    }
}
