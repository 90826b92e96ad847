/*
 * Runs the main weekly-monster screen. A text box manager shows a server-waiting message from
 * construction until ServerLoaded switches it to the monster choice text. ActivateMonsyerGriView
 * creates the viewer and sets ViewingRalleVel, and the viewer stays null until then. Update and
 * Draw call the viewer only when that flag is set and the whole-screen horizontal offset isn't
 * zero. They pass it the offset plus 1024. The begin-hunt, reveal and exit results come only from
 * the viewer and are false otherwise.
 */
using PrilaTro.TutorialSection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.CombatEncounter;


namespace PrilaTro.WeeklyMonsters
{
    /// <summary>
    /// Weekly-monster main screen: a text box followed by an optional rallevel.
    /// </summary>
    class MainDisplayManager
    {
        TextBoxManager textboxmanager;

        public RalleVelViewer rallevelviewwer;

        public bool ViewingRalleVel;


        public MainDisplayManager(SpriteFont GameFont)
        {
            textboxmanager = new TextBoxManager();
            textboxmanager.SetForServerWaiting(GameFont);
            ViewingRalleVel = false;
        }
        public void ActivateMonsyerGriView(SpriteFont GameFont,Player localplayer, int SelectedLocalPlayerID)
        {
            // A new viewer replaces any earlier one on each call.
            rallevelviewwer = new RalleVelViewer(GameFont, localplayer ,SelectedLocalPlayerID);
            ViewingRalleVel = true;
        }


        public void ServerLoaded(SpriteFont GameFont)
        {
            textboxmanager.SetForChoosingMonster(GameFont);
        }

        public bool UpdateMainDisplayManager(float DeltaTime,Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont,float XOffsetForWholeScreen,Vector2[] MultiTouchTouchLocations, int SelectedLocalPlayerID, out bool beginHunt
            ,out bool ShowingReveal)
        {
            beginHunt = false;
            ShowingReveal = false;
            bool ShouldExit = false;
            // The text box updates every frame, before the viewer.
            textboxmanager.UpdateTextBoxManager(DeltaTime, MultiTouchTapArray,localplayer);


            // An offset of 0 skips the viewer. With an offset of -1024 the viewer gets 0.
            if (ViewingRalleVel && XOffsetForWholeScreen !=0)
            {
                ShouldExit = rallevelviewwer.UpdateRalleVelViewer(DeltaTime, GameFont, MultiTouchTapArray, XOffsetForWholeScreen + 1024, MultiTouchTouchLocations, localplayer, SelectedLocalPlayerID,out beginHunt,out ShowingReveal);
            }

            return ShouldExit;
        }

        public void DrawMainDisplayManager(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Texture2D HUDSheet,Vector2 Offset, Texture2D SpriteSheet, Player localplayer,int SelectedLocalPlayerID, Texture2D DungeonTiles)
        {
            textboxmanager.DrawTextBoxManager(pointspritebatchtoplayer,GameFont, Offset,HUDSheet);

            // Uses the same condition as Update, taken from Offset.X, so the viewer is drawn
            // exactly when it is updated.
            if (ViewingRalleVel && Offset.X !=0)
            {
                rallevelviewwer.DrawRalleVelViewer(pointspritebatchtoplayer, SpriteSheet, GameFont, Offset.X + 1024, HUDSheet, localplayer, SelectedLocalPlayerID, DungeonTiles);
            }

            


        }
    }
}
