/*
 * Shows the action buttons for the selected pedia monster, chosen from how the player stands with
 * that monster. CycleContextButtons picks a pending mode when the selection changes and sets the
 * target scale to 0. UpdateContextButtons shrinks the current buttons, and only when the scale
 * reaches 0 does it build the buttons for the pending mode and grow them back to 1. Presses count
 * only at full scale. SetUpButtonsForPageStart must run first on each page, so that the first
 * selection, with scale and target already 0, builds its buttons on the next update.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace PrilaTro
{
    class MonsterPediaSelectedMonsterContextButtons
    {
        FramedButton[] ContextButtons;
        float TargetButtonScale;
        float ButtonScale;

        float scaleLerpTimer;


        /// <summary>
        /// Which button set to build next; None means nothing is pending.
        /// </summary>
        enum ButtonMode { SellTag_FuseTag_SubdueTaggedMonster, Sell_Fuse, HaveNotCaughtInfo, Hunt, None}

        Boolean CycleOffForever;
        ButtonMode nextbuttnmode;

        /// <summary>
        /// ID of the monster the current choice was made for; it is -1 after page start, so any
        /// first selection counts as a change.
        /// </summary>
        int CurrentMonsterID;


        /// <summary>
        /// Extra size factor for button and text scale: 1.5 for the not-caught info button, 1
        /// otherwise.
        /// </summary>
        float ExtraScaleModifierForLocationInfo;
        public void SetUpButtonsForPageStart()
        {
            ExtraScaleModifierForLocationInfo = 1;
            ButtonScale = 0;
            TargetButtonScale = 0;
            CycleOffForever = false;
            scaleLerpTimer = 0;
            CurrentMonsterID = -1;
            nextbuttnmode = ButtonMode.None;
        }


        /// <summary>
        /// Does nothing while the same monster stays selected. A held count above 0 chooses Sell
        /// and Fuse, which becomes Sell, Fuse and Subdue when the hero has an empty backup slot. A
        /// value of 0 or -1 chooses Hunt, and anything lower chooses the not-caught info button.
        /// </summary>
        public void CycleContextButtons(MonsterPediaMonster selectedMonster, Player localplayer, int SelectedHeroID)
        {
            if (CurrentMonsterID != selectedMonster.MonsterArrayID)
            {
                CurrentMonsterID = selectedMonster.MonsterArrayID;

                if (localplayer.MonstersSeenOrCaptured[selectedMonster.MonsterArrayID] > 0)
                {
                    nextbuttnmode = ButtonMode.Sell_Fuse;
                    Boolean SpaceForMonsterInBackup = false;
                    // Only the first MaximumNumberOfBackUpMonsterSlots entries of PetMonsters are
                    // checked, and a MonsterID of 0 or below counts as empty.
                    for (int i = 0; i < localplayer.heroes[SelectedHeroID].PetMonsters.Length; i++)
                    {
                        if (i < localplayer.heroes[SelectedHeroID].MaximumNumberOfBackUpMonsterSlots)
                        {
                             if (localplayer.heroes[SelectedHeroID].PetMonsters[i].MonsterID <= 0)
                             {

                                 SpaceForMonsterInBackup = true;
                             }
                        }
                    }

                    if (SpaceForMonsterInBackup)
                    {
                        nextbuttnmode = ButtonMode.SellTag_FuseTag_SubdueTaggedMonster;
                    }
                }
                else if (localplayer.MonstersSeenOrCaptured[selectedMonster.MonsterArrayID] == 0 || localplayer.MonstersSeenOrCaptured[selectedMonster.MonsterArrayID] == -1)
                {
                    nextbuttnmode = ButtonMode.Hunt;
                }
                else
                {
                    nextbuttnmode = ButtonMode.HaveNotCaughtInfo; ;
                }



                // Starts shrinking the current buttons; the new set is built only after the scale
                // reaches 0.
                TargetButtonScale = 0;
            }
        }

        /// <summary>
        /// Replaces ContextButtons with a new array for nextbuttnmode. Side buttons sit 100 units
        /// left and right of (830, 550), and the three-button layout puts Fuse in the centre. Every
        /// button then gets the pedia button scale and a width of 30, or 70 for the info button.
        /// </summary>
        private void SetUpNewContextButtons(Player localplayer)
        {
            ExtraScaleModifierForLocationInfo = 1;
            Vector2 LowerLeftMonsterScreenPlacement = new Vector2(830, 550);

            if (nextbuttnmode == ButtonMode.Hunt) 
            {
                ContextButtons = new FramedButton[1];
                ContextButtons[0] = new FramedButton(ButtonResult.MonsterPedia_AskHunterToHuntSpecificMonster,
                                                     LowerLeftMonsterScreenPlacement,
                                                     false,0, MonsterPedia.ButtonSacleForConstrictor, false, 0,
                                                     false, false, false, false, localplayer);
                ContextButtons[0].SetButtonText(false, AllGameText.MonsterPedia_Hunt, "");


            }
            else if (nextbuttnmode == ButtonMode.HaveNotCaughtInfo) 
            {

                ContextButtons = new FramedButton[1];
                ContextButtons[0] = new FramedButton(ButtonResult.MonsterPediaHaveNotCaughtInfo, 
                                                     LowerLeftMonsterScreenPlacement,
                                                     false, 0, MonsterPedia.ButtonSacleForConstrictor, false, 0,
                                                     false, false, false, false, localplayer);
                ContextButtons[0].SetButtonText(true, AllGameText.MonsterPedia_NotSeenOnline, AllGameText.MonsterPedia_NotSeenOnlineTwo);
                ContextButtons[0].SetToError();
                ExtraScaleModifierForLocationInfo = 1.5f;
            }
            else if (nextbuttnmode == ButtonMode.Sell_Fuse)
            {
                ContextButtons = new FramedButton[2];
                ContextButtons[0] = new FramedButton(ButtonResult.MonsterPediaSellCapturedMonster, LowerLeftMonsterScreenPlacement - new Vector2(100,0),
                                                         false, 0, MonsterPedia.ButtonSacleForConstrictor, false, 0,
                                                     false, false, false, false, localplayer);
                ContextButtons[1] = new FramedButton(ButtonResult.MonsterPedia_FuseMonster, LowerLeftMonsterScreenPlacement + new Vector2(100, 0),
                                                        false, 0, MonsterPedia.ButtonSacleForConstrictor, false, 0,
                                                        false, false, false, false, localplayer);

                ContextButtons[0].SetButtonText(false, AllGameText.MonsterPediaTradeCapturedMonster, "");
                ContextButtons[1].SetButtonText(false, AllGameText.MonsterPedia_Fuse, "");

            }

            else if (nextbuttnmode == ButtonMode.SellTag_FuseTag_SubdueTaggedMonster)
            {
                ContextButtons = new FramedButton[3];
                ContextButtons[0] = new FramedButton(ButtonResult.MonsterPediaSellCapturedMonster, LowerLeftMonsterScreenPlacement - new Vector2(100, 0),
                                                         false, 0, MonsterPedia.ButtonSacleForConstrictor, false, 0,
                                                     false, false, false, false, localplayer);
                ContextButtons[1] = new FramedButton(ButtonResult.MonsterPedia_FuseMonster, LowerLeftMonsterScreenPlacement,
                                                        false, 0, MonsterPedia.ButtonSacleForConstrictor, false, 0,
                                                        false, false, false, false, localplayer);

                ContextButtons[2] = new FramedButton(ButtonResult.MonsterPedia_SubdueMonster, LowerLeftMonsterScreenPlacement + new Vector2(100, 0),
                                                      false, 0, MonsterPedia.ButtonSacleForConstrictor, false, 0,
                                                       false, false, false, false, localplayer);

                ContextButtons[0].SetButtonText(false, AllGameText.MonsterPediaTradeCapturedMonster, "");
                ContextButtons[1].SetButtonText(false, AllGameText.MonsterPedia_Fuse, "");
                ContextButtons[2].SetButtonText(false, AllGameText.MonsterPedia_Subdue, "");

            }
            for (int i = 0; i < ContextButtons.Length; i++)
            {
                ContextButtons[i].scale = MonsterPedia.Buttonscale;
                ContextButtons[i].DrawRect.Width = 30;

                if (ContextButtons[i].buttonresult == ButtonResult.MonsterPediaHaveNotCaughtInfo)
                {
                    ContextButtons[i].DrawRect.Width = 70;
                }
            }
        }


        /// <summary>
        /// Called every frame. A rebuild needs ButtonScale to be exactly 0, so the lerp must land
        /// on its target. Returns whether any button reported a press, but not which one.
        /// </summary>
        public Boolean UpdateContextButtons(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            if (ButtonScale != TargetButtonScale)
            {
                MathStuff.LerpFloat(DeltaTime * 5, 0.2f, 0.2f, ref scaleLerpTimer, TargetButtonScale, ref ButtonScale);
            }
            if (ButtonScale == 0 && TargetButtonScale == 0)
            {

                if (nextbuttnmode != ButtonMode.None)
                {
                    // While this flag is set, the pending mode stays pending and no buttons are
                    // built, so the old array keeps being drawn at scale 0.
                    if (!Game1.OLD_Feature_MonsterHunterDisabled)
                    {
                        SetUpNewContextButtons(localplayer);
                        nextbuttnmode = ButtonMode.None;
                        TargetButtonScale = 1;
                    }
                }

            }


            Boolean Pressed = false;
            if (ContextButtons != null)
            {
                for (int i = 0; i < ContextButtons.Length; i++)
                {
                    // Button and text scale follow ButtonScale every frame, which is how the grow
                    // and shrink animation is applied; 2.879 is the text scale at full size before
                    // the extra factor.
                    ContextButtons[i].scale = MonsterPedia.Buttonscale * ButtonScale * ExtraScaleModifierForLocationInfo;
                    ContextButtons[i].ButtonText.scale = 2.879f * ButtonScale * ExtraScaleModifierForLocationInfo;
                    // A press on any button sets Pressed, and later buttons do not clear it.
                    Pressed = ContextButtons[i].UpdateButton(MultiTouchTapArray, DeltaTime) || Pressed;
                    
                    // While ButtonScale is not exactly 1, every press is dropped, so taps during
                    // the animation do nothing.
                    if ((Pressed) && (ButtonScale != 1))
                    {
                        Pressed = false;
                    }

                }
            }
            return Pressed;
        }


        /// <summary>
        /// Draws nothing until the first set of buttons has been built.
        /// </summary>
        public void DrawMonsterPediaContextButtons(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset)
        {
            if (ContextButtons != null)
            {
                for (int i = 0; i < ContextButtons.Length; i++)
                {
                    ContextButtons[i].DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset);
                    
                }

            }
        }
    }
}
