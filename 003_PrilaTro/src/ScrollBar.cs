/*
 * A vertical scroll bar drawn as a stretched white-pixel line with a draggable handle. Touch input
 * moves the handle between the top (vLocation) and SliderLineAbsoluteBottom. Each move turns the
 * handle's position into OffsetForInputsAndDrawingOfScrolledObjects, a Y offset from 0 down to
 * minus the content's overflow, and then calls SetDoNotDraw to refresh the cut-off and fade lines
 * that callers test with GetAlphaFromFadeOutArea. One UpdateScrollBar overload grabs only touches
 * on the handle; the other grabs any touch in the left 80% of the screen. FadeIn resets alpha and
 * holds colour updates for half a second.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace PrilaTro
{
    public class ScrollBar : GameObject
    {
        GameObject SliderHandle;

        float FadeInDelay;

        Vector2 SliderLineAbsoluteBottom;

        /// <summary>
        /// Content height that does not fit between top and bottom, that is, how far the content
        /// can scroll.
        /// </summary>
        float PhysicalHeightOfItemsToBeScrolled_Length;

        bool DragActive;
        float SegmentHeight;

        Vector2 DragPositionLastFrame;

        public Vector2 OffsetForInputsAndDrawingOfScrolledObjects;

        public float DoNotDrawAbove_Offset;
        public float DoNotDrawItemsAboveThisHeight;
        public float AlphaItemsAboveThisHeight;
        public float DoNotDrawItemsBelowThisHeight;
        public float AlphaItemsBelowThisHeight;
        private float FadeOutWidth;

        public ScrollBar(Vector2 TopMiddle, float Bottom, float PhysicalHeightOfItemsToBeScrolled, int NumberOfObjectsVertically, float fadeoutwidth )
        {
            FadeOutWidth = fadeoutwidth;
            OffsetForInputsAndDrawingOfScrolledObjects = Vector2.Zero;


            vLocation = TopMiddle;

            SliderLineAbsoluteBottom = vLocation ;
            SliderLineAbsoluteBottom.Y = Bottom;


            // Get Screen Space of scrolled physical items
            PhysicalHeightOfItemsToBeScrolled_Length = PhysicalHeightOfItemsToBeScrolled;
            // For example, 1200 of content between a top at 200 and a bottom at 800 leaves 1200 -
            // 600 = 600 to scroll.
            PhysicalHeightOfItemsToBeScrolled_Length -= Bottom - TopMiddle.Y;


            // Get Screen Space for Scroll bar
            SegmentHeight = Bottom - TopMiddle.X;
            SegmentHeight /= NumberOfObjectsVertically;


            #region Scroll Handle Setup
            SliderHandle = new GameObject();
            SliderHandle.DrawtoRectangle = true;
            SliderHandle.DrawRect = new Rectangle(193, 31, 9, 5);
            SliderHandle.scale = 3f;
            SliderHandle.vLocation = vLocation;
            SliderHandle.SetDrawOriginToCentre();
            #endregion


            #region Scroll Line Setup
            DrawtoRectangle = true;
            DrawRect = Game1.WhitePixelRect;
            DrawOrigin = new Vector2(0.5f, 0f);
            scale = 3f;
            SetAlpha(false, 0f, 0.5f, 0.5f);
            #endregion

            // Runs once here so the cut-off lines exist before the first drag.
            SetDoNotDraw();
        }       

        public void SetDoNotDraw()
        {
            // The lines are shifted by minus the scroll offset, which puts them in the scrolled
            // items' own coordinates. For example, top 200, bottom 800, offset -300, fade width 50
            // and DoNotDrawAbove_Offset 0 give 500 and 550 at the top, and 1100 and 1050 at the
            // bottom.
            DoNotDrawItemsAboveThisHeight = DoNotDrawAbove_Offset + (vLocation.Y - OffsetForInputsAndDrawingOfScrolledObjects.Y);
            AlphaItemsAboveThisHeight = DoNotDrawAbove_Offset + (DoNotDrawItemsAboveThisHeight + FadeOutWidth);

            DoNotDrawItemsBelowThisHeight = SliderLineAbsoluteBottom.Y - OffsetForInputsAndDrawingOfScrolledObjects.Y;
            AlphaItemsBelowThisHeight = DoNotDrawItemsBelowThisHeight - FadeOutWidth;
        }

        public float GetAlphaFromFadeOutArea(Vector2 Location)
        {
            float returnVal = GetAlphaFromFadeOutArea(Location, 1f, 1f);
            return returnVal;
        }

        /// <summary>
        /// Returns 1 between the two fade lines and falls linearly across each fade band. The
        /// result is not clamped, so beyond a cut-off line it goes below 0. For example, with fade
        /// width 50 and AlphaItemsBelowThisHeight 1050, Y 1075 gives 1 - 25/50 = 0.5 and Y 1120
        /// gives -0.4. The multipliers widen the bottom and top bands. An inactive bar always
        /// returns 1.
        /// </summary>
        public float GetAlphaFromFadeOutArea(Vector2 Location, float ultiplyBottomWidthByThis, float MultiPlyTopWidthByThis)
        {
            float returnval = 1f;

            if (bActive)
            {

                if (Location.Y > AlphaItemsBelowThisHeight)
                {
                    returnval = Location.Y - AlphaItemsBelowThisHeight;
                    returnval /= FadeOutWidth * ultiplyBottomWidthByThis;
                    returnval = 1f - returnval;
                }
                else if (Location.Y < AlphaItemsAboveThisHeight)
                {
                    float LocationTopmostPoint = AlphaItemsAboveThisHeight - Location.Y;
                    LocationTopmostPoint /= MultiPlyTopWidthByThis *FadeOutWidth;
                    returnval = 1f - LocationTopmostPoint;
                    
                }

            }

            return returnval;
        }


        public void UpdateScrollBar(float DeltaTime)
        {
            if (bActive)
            {
                // While the fade-in delay runs, the colour and alpha of the line and handle are
                // not updated.
                if (FadeInDelay > 0) { FadeInDelay -= DeltaTime;
                } else
                {
                    SliderHandle.UpdateColours(DeltaTime);
                    UpdateColours(DeltaTime);
                }

                if (DragActive == false)
                {
                    bool TouchAlreadyGrabbedSomething = false;
                    for (int f = 0; f < Game1.MultTouchTouchLocations.Length; f++)
                    {
                        // Only the first touch slot with X above 0 that hits the handle starts a
                        // drag. Its position is kept to measure later movement.
                        if (Game1.MultTouchTouchLocations[f].X > 0 && TouchAlreadyGrabbedSomething == false
                                && MathStuff.CheckPointCollision(true, SliderHandle.vLocation, SliderHandle.scale * 4  , SliderHandle.DrawRect.Width, SliderHandle.DrawRect.Height, Game1.MultTouchTouchLocations[f]))
                        {
                            TouchAlreadyGrabbedSomething = true;
                            DragActive = true;
                            DragPositionLastFrame = Game1.MultTouchTouchLocations[f];
                        }
                    }
                }
                else
                {
                    bool TouchAlreadyUsedToMoveSlider = false;
                    for (int f = 0; f < Game1.MultTouchTouchLocations.Length; f++)
                    {
                        // The first touch with X above 0 drives the handle, whichever finger
                        // started the drag.
                        if (TouchAlreadyUsedToMoveSlider == false && Game1.MultTouchTouchLocations[f].X > 0)
                        {
                            TouchAlreadyUsedToMoveSlider = true;
                            float GrabPointToThumbDistance = SliderHandle.vLocation.Y - DragPositionLastFrame.Y;
                            // The handle follows the finger's vertical movement since last frame,
                            // then is clamped between the top of the line and
                            // SliderLineAbsoluteBottom.
                            SliderHandle.vLocation.Y -= DragPositionLastFrame.Y - Game1.MultTouchTouchLocations[f].Y;
                            DragPositionLastFrame.Y = Game1.MultTouchTouchLocations[f].Y;
                                                                                    

                            if (SliderHandle.vLocation.Y > SliderLineAbsoluteBottom.Y)
                            {
                                SliderHandle.vLocation.Y = SliderLineAbsoluteBottom.Y;
                            } else if (SliderHandle.vLocation.Y < vLocation.Y)
                            {
                                SliderHandle.vLocation.Y = vLocation.Y;
                            }

                            // offset is relative to bottom of slider position
                            OffsetForInputsAndDrawingOfScrolledObjects.Y = SliderLineAbsoluteBottom.Y - SliderHandle.vLocation.Y;
                            // Fraction of travel from the top, times minus the overflow. Example:
                            // top 200, bottom 800, overflow 600, handle at 350. Then (800 - 350) /
                            // 600 = 0.75, 1 - 0.75 = 0.25, and the offset is -150. The handle at
                            // the top gives 0; at the bottom it gives -600.
                            OffsetForInputsAndDrawingOfScrolledObjects.Y /= SliderLineAbsoluteBottom.Y - vLocation.Y;
                            OffsetForInputsAndDrawingOfScrolledObjects.Y = 1 - OffsetForInputsAndDrawingOfScrolledObjects.Y;
                            OffsetForInputsAndDrawingOfScrolledObjects.Y *= -PhysicalHeightOfItemsToBeScrolled_Length;

                            SetDoNotDraw();
                        }
                    }

                    // No touch left means the finger lifted, so the drag ends.
                    if (TouchAlreadyUsedToMoveSlider == false)
                    {
                        DragActive = false;
                    }
                }
            }
        }

        /// <summary>
        /// The bool parameter is not read; it only selects this overload.
        /// </summary>
        public void UpdateScrollBar(float DeltaTime, bool scrollingWithoutActuallyTouchingTheScrollbarCauseThisIsMagic)
        {
            if (bActive)
            {
                if (FadeInDelay > 0)
                {
                    FadeInDelay -= DeltaTime;
                }
                else
                {
                    SliderHandle.UpdateColours(DeltaTime);
                    UpdateColours(DeltaTime);
                }
                bool TouchAlreadyGrabbedSomething = false;
                if (DragActive == false)
                {
                    for (int f = 0; f < Game1.MultTouchTouchLocations.Length; f++)
                    {
                        // A touch need not hit the handle here. Any touch with X between 0 and 80%
                        // of the reference width starts a drag, and the handle then moves with the
                        // finger by the same amount.
                        if (Game1.MultTouchTouchLocations[f].X > 0 && TouchAlreadyGrabbedSomething == false
                            && Game1.MultTouchTouchLocations[f].X > 0 && Game1.MultTouchTouchLocations[f].X < Game1.ReferenceScreenRes.X * 0.8f)
                        {
                            TouchAlreadyGrabbedSomething = true;
                            DragActive = true;
                            DragPositionLastFrame = Game1.MultTouchTouchLocations[f];
                        }
                    }
                }
                else
                {
                    bool TouchAlreadyUsedToMoveSlider = false;
                    for (int f = 0; f < Game1.MultTouchTouchLocations.Length; f++)
                    {
                        if (TouchAlreadyUsedToMoveSlider == false && Game1.MultTouchTouchLocations[f].X > 0)
                        {
                            TouchAlreadyUsedToMoveSlider = true;
                            float GrabPointToThumbDistance = SliderHandle.vLocation.Y - DragPositionLastFrame.Y;
                            SliderHandle.vLocation.Y -= DragPositionLastFrame.Y - Game1.MultTouchTouchLocations[f].Y;
                            DragPositionLastFrame.Y = Game1.MultTouchTouchLocations[f].Y;
                            

                            if (SliderHandle.vLocation.Y > SliderLineAbsoluteBottom.Y)
                            {
                                SliderHandle.vLocation.Y = SliderLineAbsoluteBottom.Y;
                            }
                            else if (SliderHandle.vLocation.Y < vLocation.Y)
                            {
                                SliderHandle.vLocation.Y = vLocation.Y;
                            }

                            // offset is relative to bottom of slider position
                            OffsetForInputsAndDrawingOfScrolledObjects.Y = SliderLineAbsoluteBottom.Y - SliderHandle.vLocation.Y;
                            OffsetForInputsAndDrawingOfScrolledObjects.Y /= SliderLineAbsoluteBottom.Y - vLocation.Y;
                            OffsetForInputsAndDrawingOfScrolledObjects.Y = 1 - OffsetForInputsAndDrawingOfScrolledObjects.Y;
                            OffsetForInputsAndDrawingOfScrolledObjects.Y *= -PhysicalHeightOfItemsToBeScrolled_Length;

                            SetDoNotDraw();
                        }
                    }

                    if (TouchAlreadyUsedToMoveSlider == false)
                    {
                        DragActive = false;
                    }
                }
            }
        }
        /// <summary>
        /// Acts only when fadein is true. It resets the alpha of the line and handle and holds
        /// colour updates for 0.5 seconds through FadeInDelay.
        /// </summary>
        public void FadeIn(bool fadein)
        {
            
            if (fadein)
            {
                FadeInDelay = 0.5f;
                SetAlpha(false, 1f, 0f, 1f);
                SliderHandle.SetAlpha(false, 1f, 0f, 1f);
            }
        }
        public void DrawScrollBar(SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 Offset)
        {
            if (bActive)
            {
                // The white pixel is stretched to scale wide and to the line's length tall, using
                // the (0.5, 0) draw origin set in the constructor.
                Draw(pointspritebatch,
                    HUDSheet,
                    Offset + vLocation,
                    new Vector2(scale, SliderLineAbsoluteBottom.Y - vLocation.Y),
                    0, true, DrawRect, fAlpha, GetColour());

                SliderHandle.Draw(pointspritebatch, HUDSheet, SliderHandle.vLocation + Offset, SliderHandle.scale, 0, true);
            }
        }
    }
}
