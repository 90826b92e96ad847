/*
 * Runs the tower's character select flow through static state shared across frames: one lerp
 * drives the select grid, a second gives the swap button's horizontal draw offset, and a flag on
 * CharacterSelect records whether the grid shows heroes. SetUpScreen has to run first to create
 * the button and set that flag. Update then advances both lerps each frame while in the tower and
 * swaps the grid whenever the main lerp settles on a value other than zero. The swap button is
 * only polled while its own lerp rests at zero. Leaving level select mode pushes the grid off and
 * sets a flag that later frames resolve.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.RiskyTower;






namespace PrilaTro
{
    class RiskyTowerCharacterSelect
    {
        static RiskyTowerCharacterSelect_SwapButton characterswpabutton;
        static bool ForcedOffDueToModeChange = false;

        internal static LerpHandler_Float lerper = new LerpHandler_Float();


        /// <summary>
        /// Shared by both lerps; the grid swap in Update depends on the main lerp resting on any
        /// value other than 0, such as this one.
        /// </summary>
        static int OffscreenValue = -500;
        /// <summary>
        /// The swap button reads this Value as its x draw offset.
        /// </summary>
        internal static LerpHandler_Float lerperforBackToHeroesbutton = new LerpHandler_Float();


        /// <summary>
        /// While JustZoomedFromMap_ForRiskyTower_SelectGridIsHeroes stays true, the swap button
        /// neither updates nor draws.
        /// </summary>
        internal static void SetUpScreen(Player localplayer)
        {

            characterswpabutton = new RiskyTower.RiskyTowerCharacterSelect_SwapButton(localplayer);
            ForcedOffDueToModeChange = false;
            CharacterSelect.JustZoomedFromMap_ForRiskyTower_SelectGridIsHeroes = true;

        }

        /// <summary>
        /// Returns true and restarts both lerps only when the main lerp is resting at 0, with Value
        /// and TargetValue both 0; otherwise it changes nothing and returns false.
        /// </summary>
        internal static bool HeroTapped_LerpOffReadyForStandardHeroSelect()
        {
            bool readyforStandardselect = false;
            if ( lerper.Value == 0 &&  lerper.TargetValue == 0)
            {
                readyforStandardselect = true;


                lerper.SetLerp(false, OffscreenValue, 0, 3);
                lerperforBackToHeroesbutton.SetLerp(true, OffscreenValue, OffscreenValue, 3);
            }
            return readyforStandardselect;
        }



        internal static void UpdateRsikyTowerCharacterSeect(float DeltaTime, CharacterSelect chacterselect, Player localplayer, ref int SelectedLocalPlayerID, Vector2[] MultiTouchTapArray)
        {


            if (WorldMap.ActiveAreainWorldMap == WorldMapZone.RiskyTower)
            {


                // Both lerps advance only in the tower area; outside it they only receive the
                // reset further down.
                lerperforBackToHeroesbutton.UpdateLerpHandler(DeltaTime);
                lerper.UpdateLerpHandler(DeltaTime);



                // After a mode change forced the grid off, returning to level select clears the
                // flag and resets the button lerp. In any other mode each SetLerp is issued only
                // when the button lerp's target differs from the checked value, so the lerps are
                // not restarted every frame.
                if (ForcedOffDueToModeChange == true)
                {
                    if (CharacterSelect.characterSelectScreenMode == CharacterSlectScreenMode.LevelSelect)
                    {
                        ForcedOffDueToModeChange = false;
                        lerperforBackToHeroesbutton.SetLerp(false, 0, 0, 3);
                    }
                    else
                    {
                        if (lerperforBackToHeroesbutton.TargetValue != OffscreenValue)
                        {
                            lerperforBackToHeroesbutton.SetLerp(false, OffscreenValue, 0, 3);
                        }
                        if (lerperforBackToHeroesbutton.TargetValue != 0)
                        {
                            lerper.SetLerp(false, 0, 0, 3);
                        }

                    }




                }


                // A swap needs the main lerp to have reached its target, that target to be
                // non-zero, and the screen to be in level select.
                if (lerper.Value != 0 && lerper.Value == lerper.TargetValue &&   CharacterSelect.characterSelectScreenMode == CharacterSlectScreenMode.LevelSelect)
                {
                    // Leaving the heroes grid, or a forced skip, clears the flag so the swap
                    // button becomes active; ForceIgnoreHeroSelectInRiskyTower is consumed here.
                    if (CharacterSelect.JustZoomedFromMap_ForRiskyTower_SelectGridIsHeroes == true || Game1.ForceIgnoreHeroSelectInRiskyTower == true)
                    {
                        CharacterSelect.JustZoomedFromMap_ForRiskyTower_SelectGridIsHeroes = false;

                        chacterselect.SetUpPlayerIocnArray(localplayer, ref SelectedLocalPlayerID);
                        lerper.SetLerp(false, 0, 0, 3);
                        lerperforBackToHeroesbutton.SetLerp(false, 0, 0, 3);
                        Game1.ForceIgnoreHeroSelectInRiskyTower = false;
                    }
                    else
                    {
                        // The other direction flips the grid back to heroes, which hides the swap
                        // button again.
                        CharacterSelect.JustZoomedFromMap_ForRiskyTower_SelectGridIsHeroes = true;
                        chacterselect.SetUpPlayerIocnArray(localplayer, ref SelectedLocalPlayerID);
                        lerper.SetLerp(false, 0, 0, 3);
                        lerperforBackToHeroesbutton.SetLerp(false, 0, OffscreenValue, 3);
                    }



                }

            }
            else
            {
          
                // Outside the tower a main lerp left away from 0 is reset with the alternate
                // settings.
                if (lerper.Value != 0)
                {
                    lerper.SetLerp(true, 0, 0, 4);
                }

            }

            // This block runs in every area, but it does anything only while the button lerp is
            // resting at 0.
            if (lerperforBackToHeroesbutton.Value == 0 && lerperforBackToHeroesbutton.TargetValue == 0)
            {

                if (CharacterSelect.characterSelectScreenMode == CharacterSlectScreenMode.LevelSelect)
                {

                    if (characterswpabutton != null && CharacterSelect.JustZoomedFromMap_ForRiskyTower_SelectGridIsHeroes == false)
                        if (lerperforBackToHeroesbutton.Value == lerperforBackToHeroesbutton.TargetValue)
                        {

                            if (characterswpabutton.UpdateRiskyTowerCharacterSelect_SwapButton(DeltaTime, MultiTouchTapArray) == true)
                            {
                                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                                // The boolean result is ignored here; a tap while the main lerp is
                                // still moving has no effect beyond the sound.
                                HeroTapped_LerpOffReadyForStandardHeroSelect();
                            }
                        }

                }
                else
                {
                    // Any mode other than level select sends the grid off and sets
                    // ForcedOffDueToModeChange, which the next tower frame handles at the top of
                    // this method.
                    lerper.SetLerp(false, OffscreenValue, 0, 3);
                    ForcedOffDueToModeChange = true;
                }


            }
        }


        /// <summary>
        /// Draws nothing before SetUpScreen has created the button; the button also checks the area
        /// and the grid flag itself.
        /// </summary>
        static internal void drawriskytowerSelectScreen(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
        {

            if (characterswpabutton != null)
            {
                characterswpabutton.DrawRiskyTowerCharacterSelect_SwapButton(pointspritebatch, SpriteSheet, GameFont);
            }

        }

    }
}
