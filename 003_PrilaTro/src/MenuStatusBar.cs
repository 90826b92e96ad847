/*
 * Draws and drives the menu's top status bar and its bottom strip. The top bar shows the selected
 * hero's portrait, name and level, the phoenix, coin, uncut dice and building material counts, and
 * stamina. Offset runs from 0 (fully shown) to 100 (fully hidden); the top moves up by twice
 * Offset and the strip moves down by twice Offset. LerpStatusBarOffScreen only sets the target,
 * UpdateMenuStatusBar slides Offset toward it and consumes taps on the top bar, and
 * DrawMenuStatusBar places every element from the current Offset. Feature flags replace whole
 * sections with plain patches from the HUD sheet.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;
using RolePlayingDice;
 
namespace PrilaTro
{
    class MenuStatusBar : GameObject
    {

        public UncutDice uncutDice;
        /// <summary>
        /// Starts at 100 with TargetOffset at 0, so the bar slides in from hidden during the first
        /// updates.
        /// </summary>
        public float Offset = 100f;
        GameObject BaseOverlay;
        public Coins coin;
        public bool LerpBaseOnly;
        /// <summary>
        /// When set, DrawMenuStatusBar forces Offset to 0, and the bar is not skipped at Offset
        /// 100.
        /// </summary>
        bool LerpTopOnlyDOESNOTWORK;

        public float TargetOffset;

        /// <summary>
        /// Its colour cycle is advanced every update.
        /// </summary>
        GameObject FlashingClr = new GameObject();
        KongButton kongbutton = new KongButton();
        UncutDice uncutDiceForHudBar;

        PhoenixUp_LootItem phoenixup;

        bool ShowBuildingMaterials;
        BuildingMaterial buildingmaterial;


        public MenuStatusBar()
        {
            uncutDice = new UncutDice();

            uncutDiceForHudBar = new UncutDice();
            // This dice copy is drawn in the bar; the public uncutDice field is a separate
            // instance.
            uncutDiceForHudBar.vLocation = new Vector2(512f, 44f);
            uncutDiceForHudBar.SetUpUncutDice();
            uncutDiceForHudBar.scale = 1f;

            coin = new Coins(2000);
            coin.StaticCoin = true;
            coin.bActive = true;
            coin.scale = 2.5f * Game1.ScreenRationReductionMultiplier.Y;
            coin.AnimationSpeed = 0.07f;
            coin.vLocation = new Vector2(320f, 65f);


            DrawRect = new Rectangle(0, 928, 256, 32);
            DrawtoRectangle = true;
            SetDefaults();

            BaseOverlay = new GameObject();
            BaseOverlay.DrawRect = new Rectangle(0, 968, 256, 48);
            BaseOverlay.DrawtoRectangle = true;
            BaseOverlay.SetDefaults();
            // The strip is drawn with a vertical scale of 4, so it is anchored 48 * 4 = 192 pixels
            // above the bottom of the reference resolution.
            BaseOverlay.vLocation = new Vector2(0f,  Game1.ReferenceScreenRes.Y - BaseOverlay.DrawRect.Height *4);


            phoenixup = new PhoenixUp_LootItem();
            phoenixup.scale = 3f;
            phoenixup.vLocation = new Vector2(71f + 8.5f, 17f);
            SetMenuStatusBarColour(this);

            buildingmaterial = new BuildingMaterial();
            buildingmaterial.scale = 2.5f;
            buildingmaterial.vLocation = new Vector2(810f, 50f);

            ShowBuildingMaterials = true;
            if (Game1.Feature_ArchitectsOfficeIsDisabled)
            {
                ShowBuildingMaterials = false;
            }
        }

        internal static void SetMenuStatusBarColour(GameObject GO)
        {
            GO.SetAllColours(1f * 0.05490196f, 1f * 0.17254902f, 1f * 0.3372549f);
        }
       

        public bool UpdateMenuStatusBar(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, Random Rnd, Vector2[] MultiToucTapArrau, out bool TouchedHero, Game1 Game1Instance)
        {
            bool Touched = false;
            TouchedHero = false;
            FlashingClr.ColourCycle(0.3f, 1f, 1f, 1f, 0.5f, 0.9f, 0.3f);
            FlashingClr.UpdateColours(DeltaTime);
            if (!Game1.Feature_MenuStatusBarFullyDisabled)
            {
                for (int i = 0; i < MultiTouchTapArray.Length; i++)
                {
                    // The hit area shrinks as the top slides up: taps above 96 minus the top's
                    // offset count, so nothing is hit once the top is fully hidden. Consumed taps
                    // move to negative coordinates and fail X >= 0.
                    if (MultiTouchTapArray[i].X >= 0f && MultiTouchTapArray[i].Y < 96f - (LerpBaseOnly ? 0f : Offset))
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                        Touched = true;
                        // Taps in the left 300 pixels land on the hero portrait and act as a
                        // shortcut, unless the current tutorial step blocks it. The tap still
                        // counts as touching the bar.
                        if (MultiTouchTapArray[i].X < 300)
                        {
                            if (TutorialArrayConverter.ShouldTheMapButtonOrHeroSHortCutButtonBeBlocked(Game1Instance))
                            {
                                TouchedHero = false;
                            }
                            else
                            {
                                TouchedHero = true;
                            }
                        }
                        MultiTouchTapArray[i] = new Vector2(-10000f, -10000f);
                    }

                }
            }

            kongbutton.UpdateColours(DeltaTime);
            // The button reacts only when the bar is nearly in place (Offset below 20), and never
            // on the web player.
            if (!Game1.Platform_WebPlayer && kongbutton.CheckButtonSelected(MultiTouchTapArray, false, Vector2.Zero) && Offset < 20f)
            {
                Game1.overlaymode = OverlayMode.SignInTypeSelectionSetUp;
            }

                // Coins receive the tap array after the bar has consumed its taps, so a tap on the
                // bar cannot also hit them.
                coin.UpdateCoins(DeltaTime, false, MultiTouchTapArray, localplayer);
            uncutDiceForHudBar.UpdateUncutDice(DeltaTime);
                

            // Moves at 666 units per second and snaps onto the target. A full slide from 100 to 0
            // takes about 0.15 seconds.
            if (Offset != TargetOffset)
            {
                if (Offset > TargetOffset)
                {
                    Offset -= DeltaTime * 666f;
                    if (Offset < TargetOffset)
                    {
                        Offset = TargetOffset;
                    }
                }
                else if (Offset < TargetOffset)
                {
                    Offset += DeltaTime * 666f;
                    if (Offset > TargetOffset)
                    {
                        Offset = TargetOffset;
                    }
                }

            }

            // The touch result is cleared after the loop. Under these flags, taps on the bar are
            // still consumed and still play the confirm sound, but report no touch.
            if (Game1.Feature_MenuStatusBarFullyDisabled || Game1.Feature_MenuStatusBarFullyDisabled_ShowingPhoenixAndCoins)
            {
                Touched =false ;
            }

            return Touched;
            
        }

        public void LerpStatusBarOffScreen(bool Offscreen)
        {
            // The overloads default to moving both the top bar and the bottom strip.
            LerpStatusBarOffScreen(Offscreen, false);
        }

        public void LerpStatusBarOffScreen(bool Offscreen, bool BottomOnly)
        {
            LerpStatusBarOffScreen(Offscreen, BottomOnly, false);
        }

        public void LerpStatusBarOffScreen(bool Offscreen, bool BottomOnly, bool TopOnly)
        {
            LerpTopOnlyDOESNOTWORK = TopOnly;
            // With BottomOnly set, the top bar is drawn at its resting place and only the strip
            // slides.
            LerpBaseOnly = BottomOnly;
            if (Offscreen)
            {
                // At 100, the top bar is drawn 200 pixels up and the strip 200 pixels down.
                TargetOffset = 100f;                
            }
            else
            {
                TargetOffset = 0f;
            }
        }

        public void DrawMenuStatusBar(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer, int SelectedPlayerID, Texture2D SpriteSheet)
        {
            bool DrawStatusBar = true;

            // Once fully slid out with neither partial flag set, nothing is drawn at all.
            if (Offset == 100f && !LerpBaseOnly && !LerpTopOnlyDOESNOTWORK)
            {
                DrawStatusBar = false;
            }

            if (DrawStatusBar)
            {
                // The bar texture is 256 pixels wide, so this ratio stretches it across the
                // reference width. Element X positions are given in texture pixels and multiplied
                // by it. Heights use a fixed scale of 4.
                float XRatio = Game1.ReferenceScreenRes.X / DrawRect.Width;
                float TopLerp = Offset;
                
                if (LerpBaseOnly)
                {
                    TopLerp = 0f;
                }
                if (LerpTopOnlyDOESNOTWORK)
                {
                    Offset = 0f;
                }

                DrawCustomColourNonUniform(pointspritebatchtoplayer, HUDSheet, Vector2.Zero + new Vector2(0f, -TopLerp * 2f), new Vector2(Game1.ReferenceScreenRes.X / DrawRect.Width, 4f), GetColour(), fAlpha);

                localplayer.heroes[SelectedPlayerID].DrawHeroToSpecificHeight(new Vector2(18f * XRatio, 80f) + new Vector2(0f, -TopLerp * 2f), 64f, 64f, pointspritebatchtoplayer, SpriteSheet);
                TextFunctions.DrawTextWithDropShadow(localplayer.heroes[SelectedPlayerID].CharacterName, 3f, new Vector2(30f * XRatio, 18f) + new Vector2(0f, -TopLerp * 2f), Color.Goldenrod, 0.7f, GameFont, pointspritebatchtoplayer, Game1.ScreenResolution, true);
                TextFunctions.DrawTextWithDropShadow(AllGameText.StatusBar_Lvl + localplayer.heroes[SelectedPlayerID].battledata.CurrentXPLevel, 3f, new Vector2(30f * XRatio, 56f) + new Vector2(0f, -TopLerp * 2f), Color.White, 0.7f, GameFont, pointspritebatchtoplayer, Game1.ScreenResolution, true);


                // draw building mat icon x
                if (ShowBuildingMaterials)
                {
                    buildingmaterial.DrawBuildingMaterial(pointspritebatchtoplayer, SpriteSheet, new Vector2(0f, -TopLerp * 2f));
                    TextFunctions.DrawTextWithDropShadow("x" + Player.NumberOfBuildingPiecesStored, 3f, new Vector2(835f, 48f * Game1.ScreenRationReductionMultiplier.Y)  + new Vector2(0f, -TopLerp * 2f), Color.White, 0.7f, GameFont, pointspritebatchtoplayer, Game1.ScreenResolution, false, false, false, 1f, 1);
                }

                if (Game1.Feature_MenuStatusBarFullyDisabled)
                {
                    // With the bar fully disabled, a plain patch from the sheet covers everything
                    // from texture X 71 onward, where the phoenix, coins, dice and stamina would
                    // go.
                    DrawCustomColourNonUniform(pointspritebatchtoplayer, HUDSheet, new Vector2(71f * XRatio, 0f) + new Vector2(0f, -TopLerp * 2f), new Vector2(Game1.ReferenceScreenRes.X / DrawRect.Width, 4f), GetColour(), fAlpha, 0f, true, new Rectangle(71, 976, 185, 22));
                }
                else
                {
                    if (Game1.Feature_MenuStatusBarFullyDisabled_ShowingPhoenixAndCoins)
                    {
                        // Here a narrower patch from texture X 120 covers only the dice area,
                        // leaving the phoenix and coins visible.
                        DrawCustomColourNonUniform(pointspritebatchtoplayer, HUDSheet, new Vector2(120f * XRatio, 0f) + new Vector2(0f, -TopLerp * 2f), new Vector2(Game1.ReferenceScreenRes.X / DrawRect.Width, 4f), GetColour(), fAlpha, 0f, true, new Rectangle(120, 976, 136, 22));
                    }
                    else
                    {
                        DrawPhoenix(pointspritebatchtoplayer, SpriteSheet, localplayer, XRatio, TopLerp, GameFont);
                        DrawCoins(pointspritebatchtoplayer, SpriteSheet, localplayer, new Vector2(80f * XRatio, 36f) + new Vector2(0f, -TopLerp * 2f), GameFont, coin, new Vector2(87f * XRatio, 18f) + new Vector2(0f, -TopLerp * 2f), false);


                        //// UncutDice
                        DrawUncutDiceInStatisBar(pointspritebatchtoplayer, SpriteSheet);
                        TextFunctions.DrawTextWithDropShadow(AllGameText.CaptureDice_X + Player.UncutDiceCount, 4f, new Vector2(138f * XRatio, 40f*Game1.ScreenRationReductionMultiplier.Y) + new Vector2(0f, -TopLerp * 2f), Color.White, 0.7f, GameFont, pointspritebatchtoplayer, Game1.ScreenResolution, true, false, false, 1f, 1);
                    }

                    if (Game1.Feature_PVP_Stamina_Dasabled)
                    {
                        // A patch from texture X 162 replaces the stamina display.
                        DrawCustomColourNonUniform(pointspritebatchtoplayer, HUDSheet, new Vector2(162f * XRatio, 0f) + new Vector2(0f, -TopLerp * 2f), new Vector2(Game1.ReferenceScreenRes.X / DrawRect.Width, 4f), GetColour(), fAlpha, 0f, true, new Rectangle(150, 976, 90, 22));
                    }
                    else
                    {
                        CharacterSelectIcon.DrawStaminaLives(100f, pointspritebatchtoplayer, SpriteSheet, new Vector2(715, 5) + new Vector2(0f, Offset*-2f), localplayer, GameFont, this, 4f, SelectedPlayerID, SelectedPlayerID, false);
                    }
                }

                // The strip moves down as Offset grows, the opposite direction to the top bar.
                BaseOverlay.DrawCustomColourNonUniform(pointspritebatchtoplayer, HUDSheet, BaseOverlay.vLocation + new Vector2(0f, Offset * 2f), new Vector2(Game1.ReferenceScreenRes.X / DrawRect.Width, 4f), GetColour(), fAlpha);

                if (!Game1.Platform_WebPlayer)
                {
                    kongbutton.DrawKongButton(pointspritebatchtoplayer, HUDSheet, new Vector2(0f, Offset * 2f));
                }
            }
        }

        public void DrawUncutDiceInStatisBar(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSHeet)
        {
            // This offset comes from Offset directly, not from the TopLerp value used for the
            // other top bar elements.
            uncutDiceForHudBar.DrawUncutDice(pointspritebatchtoplayer, new Vector2(0f, -Offset * 2f), SpriteSHeet, false);
        }

        private void DrawPhoenix(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Player localplayer, float XMult, float TopLerp, SpriteFont GameFont)
        {
            phoenixup.Draw(pointspritebatchtoplayer, SpriteSheet, new Vector2(phoenixup.vLocation.X * XMult, 68f) + new Vector2(0f, -TopLerp * 2f), 2f * Game1.ScreenRationReductionMultiplier.Y, 0f, true);
            float PhoenixAlpha = 1f;
            // Only the colour is used here; the text alpha is fixed at 0.75 on the next line.
            Color GetPhoenixColour = GetColourForValue(Player.ShopItems_PhoenixUpItemsStored, localplayer, out PhoenixAlpha);
            PhoenixAlpha = 0.75f;
            TextFunctions.DrawTextWithDropShadow(Player.ShopItems_PhoenixUpItemsStored.ToString(), 3f, new Vector2(87f * XMult, 56f) + new Vector2(0f, -TopLerp * 2f), GetPhoenixColour, PhoenixAlpha, GameFont, pointspritebatchtoplayer, Game1.ScreenResolution, true);

        }

        internal static void DrawCoins(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Player localplayer, Vector2 CoinLocation, SpriteFont GameFont, Coins coin, Vector2 TextPosition, bool OverrideWithRedFlashingText)
        {

            coin.vLocation = CoinLocation;

            string StillBeingAdded = "";
            // The suffix shows which way a pending coin change is moving.
            if (localplayer.CoinsStillBeingAdded != 0f) 
            {
                if (localplayer.CoinsStillBeingAdded > 0f)
                {
                    StillBeingAdded = " +";
                }
                else if (localplayer.CoinsStillBeingAdded < 0f)
                {
                    StillBeingAdded = " -";
                }
            }

            float CoinAlpha = 0.75f;
            Color CoinColour = Color.Red;

            if (OverrideWithRedFlashingText)
            {
                // Only the alpha flashes; the colour stays red.
                CoinAlpha = CharacterSelect.FastFlashingForSelect.fRed;
            }
            else
            {
                // The displayed amount is the balance minus the amount still being added,
                // truncated to an int. For example, 500 coins with 120 pending shows "380 +". A
                // displayed value of zero or less keeps the red colour.
                if (localplayer.Coins - (int)localplayer.CoinsStillBeingAdded > 0)
                {
                    CoinColour = localplayer.CoinsColour.GetColour();
                }
            }


            TextFunctions.DrawTextWithDropShadow((localplayer.Coins - (int)localplayer.CoinsStillBeingAdded) + StillBeingAdded, 3f, TextPosition, CoinColour, CoinAlpha, GameFont, pointspritebatchtoplayer, Game1.ScreenResolution, true);
            coin.DrawCoins(pointspritebatchtoplayer, SpriteSheet, true, Vector2.Zero);
        }

        internal static Color GetColourForValue(int Value, Player localplayer, out float Alpha)
        {
            Color ValueColour = Color.Red;
            // Zero or negative values are shown in red with the flashing alpha. Positive values
            // are shown in white at 0.75.
            Alpha = CharacterSelect.FastFlashingForSelect.fRed;

            if (Value > 0)
            {
                Alpha = 0.75f;
                ValueColour = Color.White;
            }

            return ValueColour;

        }
    }
}
