/*
 * A character-portrait shortcut button that sits beside a results line and, when tapped, sends the
 * game straight to the matching upgrade menu. The constructor fixes the upgrade type and its
 * portrait. DrawCharacterShortCutButton places the button each frame, and UpdateSHortcutButton
 * hit-tests taps against that placed position. DeactivateThisType can grey the button out
 * afterwards. While IsEnabled is false, both update and draw do nothing.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
    class CharacterShortcutToUpgradeButtons : GameObject
    {
        bool IsEnabled;
        public int Index;
        Vector2 ButtonSIze;
        public TypeOfNewUpgradeUnlocked type;
        bool CanBeActivated;

        public CharacterShortcutToUpgradeButtons(TypeOfNewUpgradeUnlocked _type, int _Index)
        {
            // Starts disabled and activatable; a disabled button ignores taps and draws nothing.
            IsEnabled = false;
            CanBeActivated = true;
            type = _type;
             // Parked off screen until the first draw gives it a real position, so a tap cannot
             // hit it before it has been drawn.
             vLocation = new Vector2(-100, -100);
             Index = _Index;
            this.scale = 2.0f;

            // Both dice-related upgrade types share the dice shop portrait. Any type not listed
            // here keeps the DrawRect inherited from GameObject.
            if (type == TypeOfNewUpgradeUnlocked.NewDicePlans || type == TypeOfNewUpgradeUnlocked.NewHeroDiceSlots)
            {
                this.DrawRect = CharacterRectangles.DiceOlogistShopGuy;
            }
            if (type == TypeOfNewUpgradeUnlocked.NewMonsterSlot)
            {
                this.DrawRect = CharacterRectangles.Teacher;
            }
            // Fill size of the button; the border and the tap area are built around it.
            ButtonSIze = new Vector2(80, 40);
            // Centring the origin makes vLocation the middle of the button, which is what the hit
            // test and the draws assume.
            SetDrawOriginToCentre();


        }

        /// <summary>
        /// Returns if SHortcut was Activated
        /// </summary>
        public bool UpdateSHortcutButton(Vector2[] MultiTouchTapARray, float DeltaTime)
        {
            bool ReturnVar = false;
            if (IsEnabled)
            {             
                for (int j = 0; j < MultiTouchTapARray.Length; j++)
                {
                    // Taps with a negative X are empty or already consumed entries, so they are
                    // skipped. Once one tap hits, the later taps are no longer tested.
                    if (MultiTouchTapARray[j].X >= 0 && !ReturnVar)
                    {
                        // The tap area is 10 wider and 20 taller than the 80x40 fill, giving a
                        // 90x60 area centred on vLocation.
                        ReturnVar = MathStuff.CheckPointCollision(true, vLocation, 1, ButtonSIze.X + 10, ButtonSIze.Y + 20, MultiTouchTapARray[j]);
                    }
                }
     
                // A hit consumes every tap for this frame by moving it far off screen, so other
                // buttons checked later do not also react. This happens even when the button has
                // been deactivated.
                if (ReturnVar)
                {
                    for (int j = 0; j < MultiTouchTapARray.Length; j++)
                    {
                        MultiTouchTapARray[j] = new Vector2(-10000, -10000);
                    }
                }
                
                // Only an activatable button changes state; a deactivated one still swallows the
                // tap and returns true.
                if (ReturnVar && CanBeActivated)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    if (this.type == TypeOfNewUpgradeUnlocked.NewHeroDiceSlots || type == TypeOfNewUpgradeUnlocked.NewDicePlans)
                    {
                        Game1.forcemenustatetoThis = CustomizationMode.ForceToHeroDiceSelect;
                    }
                    else if (this.type == TypeOfNewUpgradeUnlocked.NewMonsterSlot)
                    {
                        Game1.forcemenustatetoThis = CustomizationMode.ForceToMonsterSlot;
                    }

                    // The menu reads forcemenustatetoThis to open the matching screen. The flag
                    // records that the jump came from this results shortcut.
                    PrilaTro.Game1.gamestate = GameState.Menu;
                    Game1.ForcedStateCameFromResultsShortCut = true;
                }
            }

            return ReturnVar;
        }

        public void DeactivateThisType(TypeOfNewUpgradeUnlocked _type)
        {
            // Only an enabled button of the same upgrade type is greyed out; others are left
            // alone.
            if (this.IsEnabled && this.type == _type)
            {
                CanBeActivated = false;
            }
        }


        public void DrawCharacterShortCutButton(Texture2D SpriteSheet, SpriteBatch pointspritebatch, float VerticalLocationOfString)
        {
            if (IsEnabled)
            {
                float AlphatoDAW = 1;
                Color ColourOfShortcutBtn = new Color(FramedButton.MainButtonColourBlue.X, FramedButton.MainButtonColourBlue.Y, FramedButton.MainButtonColourBlue.Z);
                if (!CanBeActivated)
                {
                    AlphatoDAW = 0.5f;
                    ColourOfShortcutBtn = new Color(0.8f, 0.2f, 0.2f);
                }
                // Placed at a fixed X of 900, aligned 5 pixels above the string it accompanies.
                vLocation = new Vector2(900, VerticalLocationOfString - 5);
                // The white-pixel rectangle is drawn 5 pixels larger in pale blue as a border,
                // then at normal size as the fill. The fill is red and both are at half alpha once
                // deactivated.
                this.Draw(pointspritebatch, SpriteSheet, vLocation, ButtonSIze + new Vector2(5, 5), 0, true, Game1.WhitePixelRect, 1 * AlphatoDAW, new Color(FramedButton.MainButtonColourPaleBlue.X, FramedButton.MainButtonColourPaleBlue.Y, FramedButton.MainButtonColourPaleBlue.Z), new Vector2(0.5f, 0.5f));
                this.Draw(pointspritebatch, SpriteSheet, vLocation, ButtonSIze, 0, true, Game1.WhitePixelRect, 1 * AlphatoDAW, ColourOfShortcutBtn, new Vector2(0.5f, 0.5f));


                // The character portrait is drawn last, on top of the frame, and its alpha is also
                // halved when deactivated.
                this.Draw(pointspritebatch, SpriteSheet, vLocation, this.scale, 0, true, this.DrawRect, this.fAlpha * AlphatoDAW, this.GetColour());

            }

        }//DrawCharacterShortCutButton ends
    }
}
