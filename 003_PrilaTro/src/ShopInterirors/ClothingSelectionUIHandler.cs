/*
 * Runs the appearance-change screen: a grid of skins, an OK button, and a CostumeScreen overlay
 * that masks the swap. When the grid reports a new skin, the hero's appearance and rectangles
 * change at once, but the portrait manager is switched only at the midpoint of the overlay
 * animation. The overlay keeps updating and drawing until it reports completion. The caller gets
 * the button state as the return value, and an out flag for blocking input while the animation
 * plays.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using PrilaTro;
using Microsoft.Xna.Framework.Storage;

namespace PrilaTro.ShopInterirors
{
    class ClothingSelectionUIHandler
    {
        ClothingSelectionGrid costumegrid;
        BackOKButton BackOkButton;
        int NewSelection;
        CostumeScreen costumetransitionscreen;

        public ClothingSelectionUIHandler(Hero hero, Player localplayer)
        {
            costumegrid = new ClothingSelectionGrid(hero);
            BackOkButton = new BackOKButton(localplayer);
            BackOkButton.BackOKButtonForOK(localplayer);
            NewSelection = -1;
        }

        public bool UpdateChangingRoom(Vector2[] MultiTouchTapArray, float DeltaTime, Vector2 Offset, MonsterHunter_CharacterPortraitManager portraits, Hero hero ,out bool currentlyPerformingSwitchAnimation)
        {
            currentlyPerformingSwitchAnimation = false;

            int output = costumegrid.UpdateClothingSelectionGrid(MultiTouchTapArray, DeltaTime);

            //We want to set skins here;
            if (output != -1)
            {
                NewSelection = output;

                // The hero's rectangles depend on the skin, so they are rebuilt after the skin
                // byte changes; the origin then moves to the bottom edge so the hero stands on the
                // same floor line.
                hero.skin_Appearance = (byte)NewSelection;
                hero.SetStandingDrawRectangle();
                hero.SetDamageRect();
                hero.SetDrawOriginToCentre();
                hero.DrawOrigin.Y = hero.DrawRect.Height;

                Overworld.OverworldManager.ForceResetHintData = true;
                    
                if (costumetransitionscreen == null)
                {
                    // Created on first use and reused after that; FireNewTransition restarts it,
                    // so a second pick during an animation starts the slide over.
                    costumetransitionscreen = new CostumeScreen(portraits);
                }

                costumetransitionscreen.FireNewTransition();
            }

            if (NewSelection != -1)
            {
                bool swhitestarting;
                bool HasSwitched = costumetransitionscreen.UpdateCostumeSCreen(DeltaTime, out swhitestarting, out currentlyPerformingSwitchAnimation);

                // True for one frame, when the first slide and its pause have ended, so the
                // portrait swap happens while the overlay covers it.
                if (HasSwitched)
                {
                    portraits.SetNewHeroAfterCostumeChange(hero.TemplateCharacterArrayIndexID, hero.skin_Appearance);
                }

                // Completion clears NewSelection, which stops both updating and drawing the
                // overlay until the next pick.
                if (swhitestarting)
                {
                    NewSelection = -1;
                }
            }

            bool BackPressed = BackOkButton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);

            return BackPressed;
        }

        public void DrawChangingRoom(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset, SpriteFont GameFont)
        {
            TextFunctions.DrawJustifiedText("Select Appearance", 6f, new Vector2(512, 80) + Offset, Color.Goldenrod, 1f, GameFont, pointspritebatch, false, true);


            costumegrid.DrawClothingSelectionGrid(pointspritebatch, SpriteSheet,Offset ,GameFont );

            if (NewSelection != -1)
            {
                costumetransitionscreen.DrawCostumeScreen(pointspritebatch, SpriteSheet,Offset);
            }


            BackOkButton.DrawBackOKButton(pointspritebatch, SpriteSheet, GameFont, Offset);
        }
    }
}
