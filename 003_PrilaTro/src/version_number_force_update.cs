/*
 * Sends the game to a forced-update screen when remote data reports a newer version, and runs that
 * screen. CheckVersionNumberFromRemoteData compares the versions. SetUpSignforce_update must run
 * before Updateforce_update or Drawforce_update, because it creates the tutorial box they use.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;


namespace PrilaTro
{
    class version_number_force_update
    {
        TutorialBox tutbox;
        internal static void CheckVersionNumberFromRemoteData(float RemoteDataVersionNumber)
        {
            // Only a strictly greater remote number triggers it; both the current and next game
            // state are set to the update setup state.
            if (RemoteDataVersionNumber > Game1.VersionNumber)
            {
                Game1.nextgamestate = GameState.forceupdate_setup;
                Game1.gamestate = GameState.forceupdate_setup;
            }
        }

        public void SetUpSignforce_update(SpriteFont GameFont)
        {
            tutbox = new TutorialBox();
            tutbox.SetUpTutorial(AllGameText.ForceUpdate_GoDownload, GameFont,
                ActiveTutorialMode.None,true, new Vector2(200, 180), "KKKKKKKKKKKKKKKKKKKKKKKKKKKKKKKK",4);
        }
        public void Updateforce_update(float DeltaTime, ScrollingBackground scrollingbackgroundformenu,
            Vector2[] MultiTouchTapArray)
        {
            scrollingbackgroundformenu.UpdateScrollingBackGround(DeltaTime);
            tutbox.UpdateTutorialBox(DeltaTime);
        }
        public void Drawforce_update(SpriteFont GameFont, SpriteBatch pointspritebatch, Texture2D HUDSheet,
          ScrollingBackground scrollingBG, Texture2D SpriteSheet)
        {
            scrollingBG.DrawScrollingBackGround(pointspritebatch, SpriteSheet);
            tutbox.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet);
            // The headline is drawn last so it sits over the background and box, with its alpha
            // taken from a shared flashing value.
            TextFunctions.DrawJustifiedText(AllGameText.ForceUpdate_NewAdventures, 7, new Vector2(512, 100), Color.Goldenrod, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatch, true, true);
        }

    }

}
