/*
 * Shows a shortcut button on the overworld map, labelled Free Dice, or Free Kreds on the web
 * player. The button is only updated and drawn when no tutorial is running and the overworld hint
 * manager is inactive. Pressing it opens a Free Kreds offer on the web. On other platforms it sets
 * the overlay mode to open the cinema building interior and plays a confirm sound.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Overworld.MapPieceTypes;
using PrilaTro.WebBuild;
using PrilaTro.ShopInterirors;
using PrilaTro.CombatEncounter;

namespace PrilaTro.Overworld
{
    internal class CinemaButtonManager
    {
        private BackOKButton CinemaShortCutButton;

        public CinemaButtonManager(Player localplayer)
        {
            CinemaShortCutButton = new BackOKButton(localplayer);
            CinemaShortCutButton.Back_OKButton.SetButtonText(true, "Free", "Dice");

            // The web label overwrites the one just set, so the web player shows Kreds instead of
            // Dice.
            if (Game1.Platform_WebPlayer)
                CinemaShortCutButton.Back_OKButton.SetButtonText(true, "Free", "Kreds");

            // Text scale is set after both label calls, so it applies on every platform.
            CinemaShortCutButton.Back_OKButton.ButtonText.scale = 3.6f;
        }
        public void UpdateCinemaButtonManager(Vector2[] MultiTouchTapArray,float DeltaTime)
        {
            if (Game1.tutorialmode == ActiveTutorialMode.None && !PrilaTro.Overworld.OverworldManager.overworldhintmanager.OverWorldHintManagerIsActive)
            {
                bool SButtonPressed = CinemaShortCutButton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);

                if (SButtonPressed)
                {
                    if (Game1.Platform_WebPlayer)
                    {
                        WebFreeKreds.GoToFreeKredsOffer();
                    }
                    else
                    {
                        // The cinema isn't opened while the quest reward screen is active, so the
                        // press is ignored in that case.
                        if (!OverWorldQuestRewardsManager.OverWorldQuestRewardActive)
                        {
                            Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                            ShopInterirors.ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_Cinema;
                            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                        }
                    }
                }

            }
        }

        public void DrawCinemaButtonManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            if (Game1.tutorialmode == ActiveTutorialMode.None && !PrilaTro.Overworld.OverworldManager.overworldhintmanager.OverWorldHintManagerIsActive)
            {
                // The button slides with the world map's horizontal lerp. At a lerp value of 1024
                // the offset is 0, and at 0 it is 1024 units to the left.
                CinemaShortCutButton.DrawBackOKButton(pointspritebatch, SpriteSheet, GameFont, new Vector2(WorldMapHorizontalLocationManager.lerper.Value - 1024, 0));
            }
        }
    }
}
