/*
 * Builds and runs a scrollable bar of character entries that have hints. Tapping an entry makes
 * that hero or pet monster the one being customised. AutoHintUIManager creates one
 * AutoHintDisplayEntry per character with hints and places them left to right. Each frame it
 * animates the bar's vertical slide through a static LerpHandler_Float, tracks horizontal drags
 * with a spring, and passes taps to the entries. It then clears any taps over the bar so later
 * handlers never see them. AutoHintUIBarFrame draws the bar's two-tone background and does that
 * clearing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.AutoHint;

namespace PrilaTro.Overworld.OverworldAutoHintUI
{
    class AutoHintUIBarFrame : GameObject
    {
        GameObject PaleBlue;
        Vector2 VectorScale;

        /// <summary>
        /// Colours come from FramedButton's palette: the background object is pale blue and this
        /// frame is the darker blue.
        /// </summary>
        public AutoHintUIBarFrame()
        {
            PaleBlue = new GameObject();
            PaleBlue.SetAllColours(FramedButton.MainButtonColourPaleBlue.X, FramedButton.MainButtonColourPaleBlue.Y, FramedButton.MainButtonColourPaleBlue.Z);
            SetAllColours(FramedButton.MainButtonColourBlue.X, FramedButton.MainButtonColourBlue.Y, FramedButton.MainButtonColourBlue.Z);
            DrawRect = Game1.WhitePixelRect;
            SetDrawOriginToCentre();
            vLocation = new Vector2(700, 20);
            VectorScale = new Vector2(800, 120);
        }

        /// <summary>
        /// Changes the caller's arrays in place: any tap or release right of X 300 and above Y 90
        /// plus the bar's vertical offset is moved far off-screen. With the bar slid to -200, the
        /// limit becomes Y &lt; -110, so on-screen taps are no longer cleared.
        /// </summary>
        public void CancelAllInputsOnBar(Vector2[] MultiTouchTapArray, Vector2[] ReleaseTapArray, Vector2 Offset)
        {
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X > 300 && MultiTouchTapArray[i].Y < 90 + Offset.Y)
                {
                    MultiTouchTapArray[i] = new Vector2(-10000, -1000);
                }
            }

            for (int i = 0; i < ReleaseTapArray.Length; i++)
            {
                if (ReleaseTapArray[i].X > 300 && ReleaseTapArray[i].Y < 90 + Offset.Y)
                {
                    ReleaseTapArray[i] = new Vector2(-10000, -1000);
                }
            }
        }

        /// <summary>
        /// The inner rectangle is 10 smaller in each dimension and shares the centred origin, so a
        /// pale blue border shows around the blue fill.
        /// </summary>
        public void DrawAutoHintUIFrame(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset)
        {
            Draw(pointspritebatchtoplayer, SpriteSheet, vLocation + Offset, VectorScale, 0, true, DrawRect, 1, PaleBlue.GetColour());
            Draw(pointspritebatchtoplayer, SpriteSheet, vLocation + Offset, VectorScale - new Vector2(10, 10), 0, true, DrawRect, 1, GetColour());
            PrilaTro.TextFunctions.DrawJustifiedText("SELECT:" , 4f, new Vector2(400, 45) + Offset, Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
        }
    }

    class AutoHintUIManager 
    {
        /// <summary>
        /// One entry per character in the hint checker's list, in the same order.
        /// </summary>
        AutoHintDisplayEntry[] displayentry;
       /// <summary>
       /// Static and shared by every manager instance; each new manager, LerpBarOffScreen and
       /// DeactivateElementsForHintText all overwrite it. Its Value is the bar's vertical offset.
       /// </summary>
       internal static LerpHandler_Float lerper;
        /// <summary>
        /// Seconds to wait before the slide lerp starts advancing.
        /// </summary>
        float LerpOnPause;

        AutoHintUIBarFrame autohintUIFrame;
        static float StartOfCharacterScroll = 480;
        internal static bool UI_IsBeingDragged;
        float HorizontalOffset;
        /// <summary>
        /// How far left the entries can be scrolled; HorizontalOffset is kept between its negative
        /// and 0.
        /// </summary>
        float WidthOfCharacterBar;
        bool DraggingOnLastFrame;

        /// <summary>
        /// Entries advance CurrentHorizontalPosition by ref, so after the loop it holds the right
        /// edge of the last entry.
        /// </summary>
        public AutoHintUIManager(Player localplayer, int SelectedPlayerID)
        {
            displayentry = new AutoHintDisplayEntry[CharacterSelect.autohintmanager.hintchecker.characters_with_hints.Count];
            float CurrentHorizontalPosition = StartOfCharacterScroll;
            int X = 0;
            for (X = 0; X < displayentry.Length; X++)
            {
                displayentry[X] = new AutoHintDisplayEntry(CharacterSelect.autohintmanager.hintchecker.characters_with_hints[X], X, ref CurrentHorizontalPosition);
            }

            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 0, -200, 3f);
            LerpOnPause = 0.5f;
            autohintUIFrame = new AutoHintUIBarFrame();

            // For example, if the entries end at 1400, the width is 1400 - 480 - 450 = 470 and the
            // scroll runs from -470 to 0. If everything fits, it is clamped to 1 so the range is
            // never empty or reversed.
            WidthOfCharacterBar = CurrentHorizontalPosition - 480 - 450;
            if (WidthOfCharacterBar < 1)
            {
                WidthOfCharacterBar = 1;
            }
            SmartObject SelectedCharacter = localplayer.heroes[SelectedPlayerID];
            // Pre-selects the entry whose character is either the selected hero or that hero's
            // selected pet monster, depending on the global customisation mode.
            for (int i = 0; i < displayentry.Length; i++)
            {
                if (Game1.HeroSelectedForCustomizationRatherThanMonster)
                {
                    if (displayentry[i].hintcharacter.Character == SelectedCharacter)
                    {
                        displayentry[i].Selected = true;
                    }
                }
                else
                {
                    if (displayentry[i].hintcharacter.Character == localplayer.heroes[SelectedPlayerID].PetMonsters[ CharacterSelect.SelectedPetMonsterControllerID].petmonster )
                    {
                        displayentry[i].Selected = true;
                    }
                }
            }
        }

        internal static void LerpBarOffScreen()
        {
            lerper.SetLerp(false, -200, 0, 3f);
        }

        /// <summary>
        /// Does nothing until more than 5 levels are completed in the first area. Taps are passed
        /// to the entries before CancelAllInputsOnBar runs, so the entries still receive taps that
        /// are then hidden from the rest of the frame.
        /// </summary>
        public void UpdateAutoHintUIManager(float DeltaTime, Vector2[] ReleaseTapArray, bool DragActive, ref Vector2 DragVectorThisFrame, Vector2 TouchStartLocation, Player localplayer, ref int SelectedLocalPlayerID, Vector2[] MultiTouchTapArray)
        {
            if (Player.CompletedLevelsPerArea[0] > 5)
            {
                if (LerpOnPause > 0)
                {
                    LerpOnPause -= DeltaTime;
                }
                else
                {
                    lerper.UpdateLerpHandler(DeltaTime);
                }

                // A drag is captured only if it starts inside the bar's area on its first frame. A
                // drag that began elsewhere and later moves over the bar is never taken.
                if (DragActive && TouchStartLocation.X > 300 && TouchStartLocation.Y < 150 && DraggingOnLastFrame == false)
                {
                    UI_IsBeingDragged = true;
                }

                if (UI_IsBeingDragged)
                {
                    // Zeroing Y through the ref stops the caller's own vertical handling of this
                    // drag while the bar scrolls.
                    DragVectorThisFrame.Y = 0;
                    if (DragActive == false)
                    {
                        UI_IsBeingDragged = false;
                    }
                }

                // The spring returns a change that is added each frame, using the bounds
                // -WidthOfCharacterBar to 0.
                HorizontalOffset += SpringDrag.UpdateSpringyDrag(UI_IsBeingDragged, DragVectorThisFrame.X, 50, -WidthOfCharacterBar, 0, HorizontalOffset, true);
                Vector2 Offset = new Vector2(0, lerper.Value);
                Offset.X += HorizontalOffset;

                if (!Game1.Feature_TownHintUIDisabled)
                {
                    for (int X = 0; X < displayentry.Length; X++)
                    {
                        if (displayentry[X].UpdateAutoHintEntry(DeltaTime, ReleaseTapArray, DragActive, Offset, StartOfCharacterScroll))
                        {
                            // Clears every entry before selecting the tapped one, so exactly one
                            // stays selected. Tapping the entry that is already selected does
                            // nothing.
                            if (displayentry[X].Selected == false)
                            {
                                for (int Y = 0; Y < displayentry.Length; Y++)
                                {
                                    displayentry[Y].Selected = false;
                                }
                                displayentry[X].Selected = true;
                                ActivateNewHeroOrMonster(X, localplayer, ref SelectedLocalPlayerID);
                            }
                        }
                    }
                }

                autohintUIFrame.CancelAllInputsOnBar(MultiTouchTapArray, ReleaseTapArray, Offset);
                DraggingOnLastFrame = DragActive;
            }
        }

        /// <summary>
        /// Loops do not break early, so if several slots match, the last one decides the result. If
        /// none match, the selection and flags stay unchanged.
        /// </summary>
        void ActivateNewHeroOrMonster(int X, Player localplayer, ref int SelectedLocalPlayerID)
        {
            if (displayentry[X].hintcharacter.Character is Hero)
            {
                for (int i = 0; i < Game1.TotalNumberOfHeroes; i++)
                {
                    if (localplayer.heroes[i] == displayentry[X].hintcharacter.Character)
                    {
                        SelectedLocalPlayerID = i;
                        Game1.HeroSelectedForCustomizationRatherThanMonster = true;
                        OverworldManager.ForceResetHintDataFromUIBar = true;
                    }
                }
            }
            else
            {
                // Only unlocked heroes' pets are searched.
                for (int i = 0; i < Game1.TotalNumberOfHeroes; i++)
                {
                    if (localplayer.heroes[i].IsUnlocked)
                    {
                        for (int p = 0; p < localplayer.heroes[i].PetMonsters.Length; p++)
                        {
                            if (localplayer.heroes[i].PetMonsters[p].petmonster == displayentry[X].hintcharacter.Character)
                            {
                                SelectedLocalPlayerID = i;
                                Game1.HeroSelectedForCustomizationRatherThanMonster = false;
                                CharacterSelect.SelectedPetMonsterControllerID = p;
                                OverworldManager.ForceResetHintDataFromUIBar = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// LerpOff true uses the same lerp as LerpBarOffScreen; false runs the reverse.
        /// </summary>
        public void DeactivateElementsForHintText(bool LerpOff)
        {
            if (LerpOff)
            {
                lerper.SetLerp(false, -200, 0, 3f);
            }
            else
            {
                lerper.SetLerp(false, 0, -200, 3f);
            }
        }

        public void DrawAutoHintUIManager(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            if (Game1.Feature_TownHintUIDisabled)
            {
                return;
            }

            Vector2 Offset = new Vector2(0, lerper.Value);
            if (Game1.Feature_TownHintUIDisabled)
            {
                Offset = Vector2.Zero;
            }
            // The frame gets only the vertical offset. The horizontal scroll is added afterwards,
            // so only the entries move sideways while the frame stays in place.
            autohintUIFrame.DrawAutoHintUIFrame(pointspritebatchtoplayer, SpriteSheet, GameFont, Offset);

            Offset.X += HorizontalOffset;

            for (int X = 0; X < displayentry.Length; X++)
            {
                displayentry[X].DrawAutoHintDisplayEntry(pointspritebatchtoplayer, SpriteSheet, Offset, StartOfCharacterScroll);
            }
        }
    }
}
