/*
 * Asks a player who turned down a revive for a fallen hero whether to really give up. It shows
 * what will be lost and, in Risky Tower, whether other heroes are left to play.
 * PheonixUpPopUpButton calls ActivateConfirmDeathScreen, then UpdateCpnfirmDeathScreen and
 * DrawConfirmDeath every frame while confirming. Either button starts a slide and a fade-out, and
 * the choice is reported through the out flags only once the GameObject alpha reaches zero, so the
 * parent acts after this screen has gone.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class PhoenixUpConfirmDeath:GameObject
    {
        public bool Active;

        FramedButton[] framedbuttons;

        

        /// <summary>
        /// Loot-lost panel, built fresh on each activation and drawn only when it holds something.
        /// </summary>
        LootCollectedAndMissed lootLost;


        LerpHandler_Float lerper;

        /// <summary>
        /// A choice has been made and is waiting on the fade-out; while either flag is set, the
        /// buttons are ignored.
        /// </summary>
        bool ExitingToDeath;
        bool ExitingToBuyAgain;

        /// <summary>
        /// Set only while Risky Tower is active, and used to pick the text drawn.
        /// </summary>
        bool RiskyTower_MoreHeroesStillToPLay;

        public PhoenixUpConfirmDeath()
        {
            Active = false;
            SetAlpha(false, 0, 0, 0);
            lerper = new LerpHandler_Float();
        }
        
        /// <summary>
        /// Resets the choice, starts the slide and the fade-in, and rebuilds the buttons and the
        /// loot panel so each activation starts clean.
        /// </summary>
        public void ActivateConfirmDeathScreen(Player localplayer)
        {
            ExitingToDeath = false;
            ExitingToBuyAgain = false;
            lerper.SetLerp(true, 0, -700, 3);


            SetAlpha(false, 0.3f, 0, 0.8f);


            lootLost = new LootCollectedAndMissed();
            lootLost.SetUpLootCollectedAndMissed(80);




            framedbuttons = new FramedButton[2];


            framedbuttons[0] = new FramedButton(ButtonResult.PurchaseScreen_Cancel, new Vector2(Game1.ReferenceScreenRes .X* 0.3f, 410), false, 0, 1, false, 0, false, false, false, false, localplayer);
            framedbuttons[1] = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 410), false, 0, 1, false, 0, false, false, false, false, localplayer);

            for (int f = 0; f < framedbuttons.Length; f++)
            {
                framedbuttons[f].scale = 4.2f;
                framedbuttons[f].DrawRect.Width = 60;
            }

            framedbuttons[0].SetButtonText(false, AllGameText.ConfirmDeath_No, "");
            framedbuttons[1].SetButtonText(false, AllGameText.ConfirmDeath_Yes,"");


            if (Game1.RiskyTowerActive)
            {
                RiskyTower_MoreHeroesStillToPLay = false;

                int HeroesReamining_ToPlay = 0;
                // Counts unlocked heroes that have not battled in Risky Tower this game. Example:
                // three unlocked heroes with one already battled gives 2, which is more than 1, so
                // other heroes remain.
                for (int i = 0; i < Game1.TotalNumberOfHeroes; i++)
                {


                    if (localplayer.heroes[i].IsUnlocked && localplayer.heroes[i].HasBattledInRiskyTowerThisGame == false)
                    {
                        if (localplayer.heroes[i].HasBattledInRiskyTowerThisGame == false)
                        {
                            HeroesReamining_ToPlay++;
                        }
                    }
                }

                if (HeroesReamining_ToPlay > 1)
                {
                    RiskyTower_MoreHeroesStillToPLay = true;
                }



            }
            
        }

        /// <summary>
        /// Both out flags stay false until a choice has been made and its fade-out has finished.
        /// </summary>
        public void UpdateCpnfirmDeathScreen(Vector2[] MultiTouchTapArray, float DeltaTime, out bool ContinueToGameOver,out bool GoBackAndBuyPhoenix, Game1 Game1Instance)
        {
            bool Pressed = false;
            ContinueToGameOver = false;
            GoBackAndBuyPhoenix = false;

            UpdateColours(DeltaTime);
            lerper.UpdateLerpHandler(DeltaTime);

            if (ExitingToDeath == false && ExitingToBuyAgain == false)
            {
                for (int i = 0; i < framedbuttons.Length; i++)
                {
                    if (Pressed == false)
                    {
                        Pressed = framedbuttons[i].UpdateButton(MultiTouchTapArray, DeltaTime);

                        if (Pressed)
                        {
                            // Index 0 (No) backs out to the revive panel; index 1 (Yes) accepts
                            // the death. Both fade toward zero and slide to -700 before anything
                            // is reported.
                            if (i == 0)
                            {
                                ExitingToBuyAgain = true;
                                SetAlpha(true, 0.3f, 1, 0);

                                lerper.SetLerp(false, -700, 0, 3);
                                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                            }
                            else
                            {
                                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                                ExitingToDeath = true;
                                SetAlpha(true, 0.3f, 1, 0);
                                lerper.SetLerp(false, -700, 0, 3);


                            }
                        }
                    }
                }
            }

            // Called after the buttons have read this frame's taps.
            Game1Instance.EmptyInput_EachFrame();

            lootLost.UpdateLootCollectedAndMissed(DeltaTime);

            // Reports only when the alpha is 0 and its target is 0 too. Before a choice neither
            // exit flag is set, so nothing is reported. The flags are not cleared here, so the
            // same result comes back on later calls until the next activation.
            if (fAlpha == 0 && fTargetAlpha == fAlpha)
            {
                if (ExitingToDeath)
                {
                    ContinueToGameOver = true;
                }
                else if(ExitingToBuyAgain)
                {
                    // Keeps the parent's fade drawn for the frame in which the parent leaves
                    // confirm mode.
                    PheonixUpPopUpButton.ForceDrawFadeForSingleFrom = true;
                    GoBackAndBuyPhoenix = true;
                }
            }
        }


        

        /// <summary>
        /// Draws the fade, the headline, three detail lines chosen by mode, the buttons and the
        /// loot lost, each shifted by the slide offset.
        /// </summary>
        public void DrawConfirmDeath(SpriteBatch PoinstSpriteBatch, Texture2D SpriteSheet, SpriteFont GameFont  )
        {
            ScreenFade.ForceDrawFade(PoinstSpriteBatch, SpriteSheet, fAlpha);

            TextFunctions.DrawJustifiedText(AllGameText.ConfirmDeath_GiveUp, 6, new Vector2(512, 150 + lerper.Value), Color.White, 1, GameFont, PoinstSpriteBatch, false,true);


            // For the rest of this method, this local hides the bool field with the same name.
            string ExitingToDeath = AllGameText.ConfirmDeath_LosingAll;

            string s1 = AllGameText.ConfirmDeath_NoLongerActive;
            string s2 = AllGameText.ConfirmDeath_MonsterLost;


            if (Game1.RiskyTowerActive)
            {
                // With more heroes still to play, only the first line is shown and the other two
                // become single spaces.
                if (RiskyTower_MoreHeroesStillToPLay)
                {
                    ExitingToDeath = AllGameText.ConfirmDeath_StillHeroesRemain;
                    s1 = " ";
                    s2 = " ";
                }
                else
                {
                    ExitingToDeath = AllGameText.ConfirmDeath_NoHeroesRemain;
                    s1 = AllGameText.ConfirmDeath_NoHeroesRemain2;
                    s2 = AllGameText.ConfirmDeath_NoHeroesRemain3;
                }
            }

            TextFunctions.DrawJustifiedText(ExitingToDeath, 3, new Vector2(512, 220 + lerper.Value), Color.White, 1, GameFont, PoinstSpriteBatch, false,true);

            TextFunctions.DrawJustifiedText(s1, 3, new Vector2(512, 250 + lerper.Value), Color.White, 1, GameFont, PoinstSpriteBatch, false,true);
            TextFunctions.DrawJustifiedText(s2, 3, new Vector2(512, 280 + lerper.Value), Color.White, 1, GameFont, PoinstSpriteBatch, false,true);

            
             for (int i = 0; i < framedbuttons.Length; i++)
            {
                 framedbuttons[i].DrawButton(PoinstSpriteBatch, SpriteSheet, GameFont, SpriteSheet, PoinstSpriteBatch, new Vector2(0, lerper.Value));

               
            }

             if (lootLost.NumberOfThings > 0)
             {
                 lootLost.DrawLootCOllectedAndMissed(PoinstSpriteBatch, SpriteSheet, GameFont, false);
             }
}
    }
}
