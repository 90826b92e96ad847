/*
 * Shows one enlarged attack die as a capture dice button on the customization screen, with a label
 * under it giving the capture dice count of the selected hero or pet monster. UpdateCaptureDiceHUD
 * tests taps against the die and consumes the one that hits. DrawCaptureDiceHUD draws the die and
 * label shifted down by the dice frame's current offset. Both do nothing unless
 * CustomizationItems_Controller.SlotsAreActive is set.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
{    
    class CaptureDiceForCustomizationHUDController
    {         
        /// <summary>
        /// Built once in the constructor; here it serves only as the button image and its hit area,
        /// and it is never rolled.
        /// </summary>
        Dice capturedice;

        public CaptureDiceForCustomizationHUDController()
        { 
            //CaptureDice SetUp
            capturedice = new Dice(Game1.Rnd, 5, 6, DiceType.Attack, Element_Or_AttackType.Neutral);
            capturedice.vLocation = new Vector2(870, 675);
            capturedice.scale = 2.5f;            
        }


        public void SetUpNewCaptureDiceHUD()
        {          
        }

        public bool UpdateCaptureDiceHUD(Vector2[] MultiTouchTapArray)
        {
            bool ButtonPressed = false;

            // Input is ignored until the dice frame's offset has dropped below 100, so taps made
            // while the frame is still moving do not count.
            if ((CharacterSelect.customizationController.diceHUDcontroller.DiceFrameOffsetManager.Offset.Y < 100 && CustomizationItems_Controller.SlotsAreActive))//Only allow the user to do things when fully up on the screen
            {
                for (int i = 0; i < MultiTouchTapArray.Length; i++)
                {
                    // Entries with negative X are taps another control has already taken. After
                    // one hit, the remaining taps are left untouched.
                    if (!ButtonPressed && MultiTouchTapArray[i].X >= 0)
                    {
                        ButtonPressed = MathStuff.CheckPointCollision(true, capturedice.vLocation + PrilaTro.DiceOPedia.DicopediaButton.VerticalDiceopediaOffset, capturedice.scale + 1, capturedice.DrawRect.Width, capturedice.DrawRect.Height, MultiTouchTapArray[i]);

                        if (ButtonPressed)
                        {
                            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                            // Moving the tap to -10000 marks it as consumed, so any later check
                            // that skips negative X ignores it.
                            MultiTouchTapArray[i] = new Vector2(-10000f, -10000f);
                        }
                    }
                }
            }
            return ButtonPressed;
        }

        public void DrawCaptureDiceHUD(SpriteFont GameFont, SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, Hero hero)
        {
            if (capturedice != null && CustomizationItems_Controller.SlotsAreActive)//Only draw it when the slots are active
            {
                // Offset is a copy of the caller's vector, so adding the frame offset here changes
                // only this draw.
                Offset.Y += CharacterSelect.customizationController.diceHUDcontroller.DiceFrameOffsetManager.Offset.Y;

                capturedice.Draw(pointspritebatch, SpriteSheet, capturedice.vLocation + Offset, capturedice.scale, 0, true);
                if (Game1.HeroSelectedForCustomizationRatherThanMonster)
                {
                    TextFunctions.DrawJustifiedText(AllGameText.CaptureDice_X + hero.battledata.CaptureDice, 3f, capturedice.vLocation + new Vector2(0, 55) + Offset, Color.White, 1, GameFont, pointspritebatch, true, false);
                }
                else
                {
                    // When a monster is selected but the pet index is -1, no label is drawn.
                    if (CharacterSelect.SelectedPetMonsterControllerID > -1)
                    {
                        TextFunctions.DrawJustifiedText(AllGameText.CaptureDice_X + hero.PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].petmonster.battledata.CaptureDice, 3f, capturedice.vLocation + new Vector2(0, 55) + Offset, Color.White, 1, GameFont, pointspritebatch, true, false);
                    }
                }

            }
        }        
    }
}
