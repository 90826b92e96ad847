/*
 * Draws a resizable box made of 16-pixel border tiles with a stretched colour gradient behind
 * them. The constructor pads the requested area and snaps it up to whole tiles, keeping it
 * centred. The SetFor methods swap the gradient's source strip and tint. DrawFF_Frame paints the
 * gradient first, then walks a grid of tiles choosing a corner, edge or nothing for each cell. Its
 * VerticalScale argument lets the box be drawn partly opened from the top.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    class FF_Frame: GameObject
    {

        /// <summary>
        /// One-pixel-wide, 256-pixel-tall strip that is stretched to fill the inside of the frame.
        /// </summary>
        private GameObject FFGradient;

        /// <summary>
        /// Source areas on the HUD sheet for the eight border pieces. Each is 16 by 16 and is drawn
        /// at scale 2, so one tile covers 32 pixels.
        /// </summary>
        private Rectangle TopLeftCorner;
        private Rectangle TopRightCorner;
        private Rectangle TopBar;
        private Rectangle BottomBar;
        private Rectangle LeftBar;
        private Rectangle RightBar;
        private Rectangle BottomLeftCorner;
        private Rectangle BottomRightCorner;

        private Vector2 TargetLocation;
      
        /// <summary>
        /// Final frame size in pixels after padding and rounding up to whole tiles.
        /// </summary>
        public Vector2 WidthAndHeight;

        /// <summary>
        /// Static, so each new frame overwrites it. It is only read inside the constructor that set
        /// it.
        /// </summary>
        private static Vector2 Pad;
        //Assuming we're using the same sprite as A BUTTON
        public FF_Frame(Vector2 TopLeft, Vector2 WidthandHeight, float TextScale)
        {
            // Grows the box by 5 × TextScale on every side: TopLeft moves up and left by Pad, and
            // the size grows by twice Pad.
            Pad = new Vector2(5, 5) * TextScale;

            TopLeft -= Pad;

            FFGradient = new GameObject();
            FFGradient.DrawRect = new Rectangle(1022, 768, 1, 256);
            FFGradient.DrawtoRectangle = true;

            vLocation = TopLeft;
            WidthandHeight += Pad * 2;

            // scale must be set before SetScaleForBG, because the rounding step is worked out in
            // tiles of 16 × scale pixels.
            scale = 2;

            WidthAndHeight = WidthandHeight;

            TopLeftCorner = new Rectangle(272, 944, 16, 16);
            TopRightCorner = new Rectangle(304, 944, 16, 16);
            BottomLeftCorner = new Rectangle(272, 960, 16, 16);
            BottomRightCorner = new Rectangle(304, 960, 16, 16);
            TopBar = new Rectangle(288, 944, 16, 16);
            BottomBar = new Rectangle(288, 960, 16, 16);
            LeftBar = new Rectangle(272, 954, 16, 16);
            RightBar = new Rectangle(304, 954, 16, 16);

            // Needs the corner rectangles and WidthAndHeight assigned above before it can snap the
            // size to whole tiles.
            SetScaleForBG();

        }


        /// <summary>
        /// Changes only the gradient strip and keeps whatever tint was set before.
        /// </summary>
        public void SetForSpeech()
        {
            FFGradient.DrawRect = new Rectangle(1022, 512, 1, 256);
        }

        public void SetForShopKeeperInfo()
        {
            FFGradient.DrawRect = new Rectangle(1022, 512, 1, 256);
            FFGradient.SetAllColours(0.4f, 0.8f, 1f);
        }
        public void SetForMasseuese()
        {
            FFGradient.DrawRect = new Rectangle(1022, 512, 1, 256);
            FFGradient.SetAllColours(0.5f, 1, 0.5f);
        }
        /// <summary>
        /// With no fade time the tint is applied at once. Otherwise the same colour is passed to
        /// SetColours as both endpoints, together with the fade time.
        /// </summary>
        public void SetForQuest(float TimeToFade = 0)
        {
            FFGradient.DrawRect = new Rectangle(1022, 512, 1, 256);
            if (TimeToFade == 0)
            {
                FFGradient.SetAllColours(0.7f, 0.4f, 0.1f);
            }
            else
            {
                FFGradient.SetColours(true, TimeToFade, 0.7f,0.4f,0.1f, 0.7f,0.4f,0.1f);
            }
        }

        public void SetForError()
        {
            FFGradient.DrawRect = new Rectangle(1022, 512, 1, 256);
            FFGradient.SetAllColours(1, 0.2f, 0.2f);
        }

        /// <summary>
        /// Restores the default strip and clears any tint back to white.
        /// </summary>
        public void SetForStandardColour()
        {
            FFGradient.DrawRect = new Rectangle(1022, 768, 1, 256);
            FFGradient.SetAllColours(1, 1, 1);
        }






        /// <summary>
        /// Rounds each dimension up to the next whole tile and shifts the position back by half the
        /// growth, so the box stays centred. For example, a width of 70 with 32-pixel tiles leaves
        /// 6 over, so it becomes 3 tiles, 96 wide, and X moves left by (32 - 6) / 2 = 13. A size
        /// that is already an exact multiple is left as it is.
        /// </summary>
        private void SetScaleForBG()
        {
            //Set Size of BG
            if (WidthAndHeight.X % (TopLeftCorner.Width * scale) != 0)
            {
                
                float widthof8 = WidthAndHeight.X % (TopLeftCorner.Width * scale);//8

                int numberofmultiples = (int)((WidthAndHeight.X) / (TopLeftCorner.Width * scale));//2

                WidthAndHeight.X = (numberofmultiples + 1) * TopLeftCorner.Width * scale; //24

                vLocation.X -= ( (TopLeftCorner.Width * scale) - widthof8) * 0.5f ;     //Up and to left by 4
            }

            if (WidthAndHeight.Y % (TopLeftCorner.Height * scale) != 0)
            {
                
                float heightof8 = WidthAndHeight.Y % (TopLeftCorner.Height * scale);

                int numberofmultiples = (int)((WidthAndHeight.Y) / (TopLeftCorner.Height * scale));


                WidthAndHeight.Y = (numberofmultiples + 1) * TopLeftCorner.Height * scale; //24



                vLocation.Y -= ((TopLeftCorner.Height * scale) - heightof8) * 0.5f;
              
            }

        }

        /// <summary>
        /// VerticalScale is the opened fraction of the height, so 0 draws nothing and 1 draws the
        /// full box. Offset shifts the whole frame, for example while it slides.
        /// </summary>
        public void DrawFF_Frame(SpriteBatch pointspritebatch, Texture2D HUDSheet, float VerticalScale, Vector2 Offset)
        {

            //Draw First, so it is below the frame

            FFGradient.Draw(pointspritebatch, HUDSheet, Offset + vLocation + new Vector2(2,2) * scale, 
                new Vector2(WidthAndHeight.X - (2 * scale), VerticalScale *(WidthAndHeight.Y - (4 * scale)) / 256), 0, true, FFGradient.DrawRect, fAlpha, FFGradient.GetColour());

            // Grid cursor in pixels from the frame's top left. Rows advance by a tile height
            // squashed by VerticalScale, and columns by a full tile width.
            Vector2 drawplace = new Vector2(0,0);

            int TotalNumberOfTimesCharHasDrawnHorizontally = 0;
            int TotalNumberOfTimesCharHasDrawnVertically = 0;

            float DrawScaleChangeInVerticalForBottomPiece = 0;

            // Once the opened height is taller than one tile, the top and bottom rows draw at full
            // height. Below that, they are squashed in proportion to the opened height divided by
            // the frame's own DrawRect height × scale.
            if (VerticalScale != 0)
            {
                DrawScaleChangeInVerticalForBottomPiece = VerticalScale * WidthAndHeight.Y;
                if (DrawScaleChangeInVerticalForBottomPiece > TopLeftCorner.Height * scale)
                {
                    DrawScaleChangeInVerticalForBottomPiece = 1;
                }
                else
                {
                    DrawScaleChangeInVerticalForBottomPiece /= (DrawRect.Height * scale);
                }

            }

                // When VerticalScale is 0 this loop never runs, so only the zero-height gradient
                // call above is made.
                while (drawplace.Y < WidthAndHeight.Y * VerticalScale)
                {
                    TotalNumberOfTimesCharHasDrawnHorizontally = 0;
                    drawplace.X = 0;
                    while (drawplace.X < WidthAndHeight.X)
                    {
                        bool bIsStandardDraw = false;

                        Rectangle Characterpartofrectangletouse = LeftBar;

                        bool bISBottomSection = false;
                        bool bIsTopSectionVertically = false;

                        // The first row takes the top pieces. The right corner is chosen when this
                        // column plus one tile would reach the width, so a 96-wide frame gets left
                        // corner, bar, right corner.
                        if (drawplace.Y == 0)
                        {
                            bIsTopSectionVertically = true;
                            if (drawplace.X + TopLeftCorner.Width * scale >= WidthAndHeight.X)
                            {
                                Characterpartofrectangletouse = TopRightCorner;
                            }
                            else
                            if (drawplace.X > 0)
                            {
                                Characterpartofrectangletouse = TopBar;
                            }
                            else
                            {
                                Characterpartofrectangletouse = TopLeftCorner;
                            }
                        }
                        else
                            if (drawplace.Y + TopLeftCorner.Height * scale * VerticalScale >= WidthAndHeight.Y * VerticalScale)
                            {
                                bISBottomSection = true;
                                bIsTopSectionVertically = true;
                                if (drawplace.X + TopLeftCorner.Width * scale >= WidthAndHeight.X)
                                {
                                    Characterpartofrectangletouse = BottomRightCorner;
                                }
                                else
                                    if (drawplace.X > 0)
                                    {
                                        Characterpartofrectangletouse = BottomBar;
                                    }
                                    else
                                    {
                                        Characterpartofrectangletouse = BottomLeftCorner;
                                    }
                            }
                            else
                                if (drawplace.X == 0)
                                {
                                    Characterpartofrectangletouse = LeftBar;
                                }
                                else
                                    if (drawplace.X + TopLeftCorner.Width * scale >= WidthAndHeight.X)
                                    {
                                        Characterpartofrectangletouse = RightBar;
                                    }
                                    else
                                    {
                                        bIsStandardDraw = true;
                                    }

                        if (!bIsStandardDraw)
                        {
                            float DrawScaleChangeInVertical = scale * VerticalScale;

                            // Top and bottom rows use the corner-height scale worked out before
                            // the loop, instead of the row-step scale.
                            if (bIsTopSectionVertically)
                            {
                                DrawScaleChangeInVertical = DrawScaleChangeInVerticalForBottomPiece * scale;
                            }

                                // The horizontal position is computed from the column counter,
                                // which matches drawplace.X, because both advance by one tile
                                // width × scale per column.
                                if (!bISBottomSection)
                                {
                                    Draw(pointspritebatch, HUDSheet, Offset + new Vector2(vLocation.X + TotalNumberOfTimesCharHasDrawnHorizontally * TopLeftCorner.Width * scale,
                                                                vLocation.Y + drawplace.Y), 
                                                                new Vector2(scale, DrawScaleChangeInVertical), 0, true, Characterpartofrectangletouse, fAlpha, GetColour());
                                }
                                else
                                {
                                    // Putting the origin at the bottom of the 16-pixel piece lets
                                    // the bottom row hang from the opened height. That keeps the
                                    // lower edge flush with the drawn size, whatever the row step
                                    // was.
                                    Vector2 NewOrigin = new Vector2(DrawOrigin.X, 16);

                                    Draw(pointspritebatch, HUDSheet, Offset + new Vector2(vLocation.X + TotalNumberOfTimesCharHasDrawnHorizontally * TopLeftCorner.Width * scale,
                                                                vLocation.Y + VerticalScale * WidthAndHeight.Y), 
                                                                new Vector2(scale, DrawScaleChangeInVertical), 0, true, Characterpartofrectangletouse, fAlpha, GetColour(),
                                                                NewOrigin);
                                }
                        }


                        drawplace.X += TopLeftCorner.Width * scale;
                        TotalNumberOfTimesCharHasDrawnHorizontally++;
                    }

                    TotalNumberOfTimesCharHasDrawnVertically++;
                    drawplace.Y += TopLeftCorner.Height * scale * VerticalScale;
                }
        }

    }
}
