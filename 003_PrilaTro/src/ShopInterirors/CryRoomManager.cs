/*
 * Runs the cryo room interior: an info text box, an exit button, and an activate button. The
 * activate button scrolls the shop left to reveal the monster swap manager, placed 1024 units to
 * its right. One lerper drives the scroll, and ViewingCryoManager stays true from activation until
 * the scroll is back at 0. UpdateCryRoomManager returns true on the frame the player chooses to
 * leave and starts ExitLerper, which pushes the two buttons apart off screen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace PrilaTro.ShopInterirors
{
    class CryRoomManager
    {
        ShopTextBox shopinfobox;
        public BackOKButton okbutton;
        LerpHandler_Float ExitLerper;
        CryoBuilding.MonsterSwapManager monsterswapmanager;
        public BackOKButton CryoActivateButton;
        bool ViewingCryoManager;
        LerpHandler_Float cryomanagerviewlerper;

        public CryRoomManager(SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID)
        {
            string Text = TransitionalText.CryoInfo1;
            shopinfobox = new ShopTextBox(GameFont, Text, false);

            okbutton = new BackOKButton(localplayer);
            okbutton.BackOKButtonForInteriors(localplayer);
            okbutton.Back_OKButton.SetButtonType(true);

            ExitLerper = new LerpHandler_Float();
            monsterswapmanager = new CryoBuilding.MonsterSwapManager(localplayer, SelectedLocalPlayerID);

            CryoActivateButton = new BackOKButton(localplayer);
            CryoActivateButton.BackOKButtonForOK(localplayer);
            CryoActivateButton.Back_OKButton.SetToGreen();
            CryoActivateButton.Back_OKButton.SetButtonText(true, TransitionalText.Activate, TransitionalText.Cryo);
            ViewingCryoManager = false;
            cryomanagerviewlerper = new LerpHandler_Float();

    }

        public bool UpdateCryRoomManager(float DeltaTime, Vector2[] MultiTouchTapArray, bool Exiting, 
            Player localplayer, int SelectedLocalPlayerID, SpriteFont GameFont, Game1 Game1Instance)
        {
            shopinfobox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);

            // The activate button is polled only while the room is within 100 units of its rest
            // position.
            if(cryomanagerviewlerper.Value > -100f)
            {
                bool EnterCryoManager = false;

                EnterCryoManager = CryoActivateButton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);

                if(EnterCryoManager)
                {
                    if(!Exiting)
                    {
                        // Ignored while leaving the shop or while the swap view is already open;
                        // the swap manager is reset on each entry.
                        if(!ViewingCryoManager)
                        {
                            ViewingCryoManager = true;
                            cryomanagerviewlerper.SetLerp(false, -1024f, 0f, 3f);
                            monsterswapmanager.Reset();
                            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                        }
                    }
                }
            }

            // Updated before the swap block, so that block sees this frame's value, including the
            // start of a slide begun just above.
            cryomanagerviewlerper.UpdateLerpHandler(DeltaTime);

            if(ViewingCryoManager)
            {
                // Passed the lerper value plus 1024, so the swap view sits at 0 when the lerper
                // reaches -1024.
                bool Exit = monsterswapmanager.UpdateMonsterSwapManager(SelectedLocalPlayerID, MultiTouchTapArray, DeltaTime, cryomanagerviewlerper.Value + 1024f, localplayer, GameFont, Game1Instance);
                if(Exit)
                {
                    // Starts the return only once; repeated exit results while sliding back don't
                    // restart it or replay the sound.
                    if (cryomanagerviewlerper.TargetValue != 0f)
                    {
                        cryomanagerviewlerper.SetLerp(false, 0f, 0f, 3f);
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                    }
                    
                }
                // The flag clears only after the slide back ends, which also reopens the exit
                // button below.
                if (cryomanagerviewlerper.TargetValue == 0f && cryomanagerviewlerper.Value == 0f)
                {
                    ViewingCryoManager = false;
                }
            }

            bool ExitShop = false;
            // Leaving the room isn't possible while the swap view is open or sliding.
            if(!ViewingCryoManager)
            {
                ExitShop = okbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
                // The back press is consumed so it is handled only once.
                if (localplayer.playerinput.BackbuttonPressed)
                {
                    ExitShop = true;
                    localplayer.playerinput.BackbuttonPressed = false;
                }
                if (Exiting)
                {
                    ExitShop = false;
                }
            }


            if (ExitShop)
            {
                ExitLerper.SetLerp(false, -512, 0f, 3f);
            }
            ExitLerper.UpdateLerpHandler(DeltaTime);
            return ExitShop;
        }

        public void DrawCryRoomManager(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, float VerticalOffset, Texture2D HUDSheet, Texture2D SpriteSheet,
            int SelectedHeroID, Player localplayer, SpriteBatch BlendBatch)
        {
            // Drawn first, so the text box and buttons lie over it.
            if (ViewingCryoManager)
            {
                monsterswapmanager.DrawMonsterSwapManager(pointspritebatchtoplayer, SpriteSheet, GameFont, localplayer, SelectedHeroID, cryomanagerviewlerper.Value + 1024f, HUDSheet, BlendBatch);
            }
            shopinfobox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, new Vector2(cryomanagerviewlerper.Value, VerticalOffset), HUDSheet);

            // The two buttons move in opposite directions as ExitLerper changes, and both follow
            // the scroll.
            CryoActivateButton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, new Vector2(-ExitLerper.Value + cryomanagerviewlerper.Value, 0f));

            okbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, new Vector2(ExitLerper.Value + cryomanagerviewlerper.Value, 0f));
        }
    }
}
