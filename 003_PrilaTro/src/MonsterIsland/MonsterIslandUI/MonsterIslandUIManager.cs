/*
 * Runs the Monster Island screen, which owns the top buttons, the scrolling clan member list and a
 * data box for the player's shared monster, and slides them with two float lerpers. Each update
 * advances the lerpers and children first, then reacts to this frame's button results. Manage Army
 * toggles the extra buttons, and Map slides everything away, starts a screen fade and returns to
 * the world map. Drawing uses the main lerper's value as the horizontal offset for the list and
 * buttons and its negation for the data box, so they move in opposite directions.
 */
using Android.App;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.MonsterIsland.MonsterIslandUI
{
    class MonsterIslandUIManager
    {
        #region Variables
        MonsterIslandUIButtons monsterIslandUIButtons;
        MonsterIslandUIPlayerFramedButtonList monsterIslandUIClanFramedScroller;
        MonsterIslandUIPlayerDataBox playerSharedMonsterDataBox;

        LerpHandler_Float lerper;
        LerpHandler_Float lerperForExtraButtons;
        #endregion
        #region InternalFlags
        bool backToMap;
        bool manageClan;
        #endregion

        #region Main_Methods
        public MonsterIslandUIManager(Player localplayer)
        {
            monsterIslandUIButtons = new MonsterIslandUIButtons(localplayer);
            monsterIslandUIClanFramedScroller = new MonsterIslandUIPlayerFramedButtonList(localplayer);
            playerSharedMonsterDataBox = new MonsterIslandUIPlayerDataBox();
            // Shows monster ID 2 as the player's shared monster and starts its fade-in at
            // construction.
            playerSharedMonsterDataBox.SetUpDataBoxForPlayer(2);
            playerSharedMonsterDataBox.FadeInActiveDataBox();

            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, -600f, 0, 2f);

            lerperForExtraButtons = new LerpHandler_Float();
            lerperForExtraButtons.SetLerp(true, -600f, 0, 2f);
        }

        public void BringOnButtons()
        {
            lerper.SetLerp(true, 0, 0, 2f);
        }

        public void UpdateMonsterIslandUIManager(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2[] ReleaseTapArray, ScreenFade screenfade
            , WorldMap worldmap, Game1 Game1Instance, PartyPortraits partyportraits, bool DragActive, Vector2 DragVectorThisFrame,Player localplayer)
        {
            lerper.UpdateLerpHandler(DeltaTime);
            lerperForExtraButtons.UpdateLerpHandler(DeltaTime);
            playerSharedMonsterDataBox.UpdatePlayerDataBox(MultiTouchTapArray, DeltaTime);

            monsterIslandUIButtons.UpdateMonsterIslandUIButtons(DeltaTime, MultiTouchTapArray,
                out backToMap, out manageClan);

            monsterIslandUIClanFramedScroller.UpdateFramedButtonList(MultiTouchTapArray, ReleaseTapArray, DeltaTime, DragActive, DragVectorThisFrame);
          
            if(manageClan)
            {
                // Manage Army works as a toggle decided by the extra buttons' current offset:
                // exactly 0 selects the -600 set-up used at construction, and anything else
                // selects the lerp to 0. Because the test is exact equality, a press mid-slide
                // always takes the second branch.
                if(lerperForExtraButtons.Value == 0)
                {
                    lerperForExtraButtons.SetLerp(true, -600f, 0, 2f);
                }
                else
                {
                    lerperForExtraButtons.SetLerp(false, 0, 0, 2f);
                }
            }
            else if(backToMap)
            {
                lerper.SetLerp(false, -600f, 0, 2f);
                lerperForExtraButtons.SetLerp(false, -600f, 0, 2f);
                screenfade.BeginFade(directionIsIn: true);
                Game1.nextgamestate = GameState.Menu;
                MapIconButton.ForceZoomOut = true;
                worldmap.GoBackFromMissionsToMap(Game1Instance, localplayer, partyportraits);
            }
        }

        public void DrawMonsterIslandUI(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet,
            SpriteFont gameFont, Vector2 offset, MenuState menustate, Player localplayer)
        {
            monsterIslandUIClanFramedScroller.DrawFramedButtonList(pointspritebatch, SpriteSheet, HUDSheet, gameFont, new Vector2(lerper.Value, 0), localplayer, menustate);
            monsterIslandUIButtons.DrawMonsterIslandUIButtons(pointspritebatch, SpriteSheet, HUDSheet, gameFont, new Vector2(lerper.Value, 0), new Vector2(0, lerperForExtraButtons.Value));
            playerSharedMonsterDataBox.DrawPlayerDataBox(pointspritebatch, SpriteSheet, HUDSheet, gameFont, new Vector2(-lerper.Value, 0));
        }
        #endregion
    }
}
