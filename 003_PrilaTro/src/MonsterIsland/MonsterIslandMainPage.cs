/*
 * Runs the Monster Island screen by delegating to a MonsterIslandUIManager.
 * SetUpMonsterIslandMainPage creates the manager and brings on its buttons, so it must be called
 * before update or draw, which use that manager. Update saves the game's menu state, and draw
 * passes it on to the manager with the player.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.MonsterIsland.MonsterIslandUI;

namespace PrilaTro.MonsterIsland
{
    /// <summary>
    /// The Monster Island screen (behind Game1.Feature_MonsterIslandDisabled): the army list, its
    /// buttons and the player's shared monster, over the scrolling background.
    /// </summary>
    class MonsterIslandMainPage
    {
        Player localplayer;
        MonsterIslandUIManager uimanager;
        MenuState menustate;

        public MonsterIslandMainPage(Player _localplayer)
        {
            localplayer = _localplayer;
        }

        public void SetUpMonsterIslandMainPage()
        {
            // Each set-up builds a new manager, so calling it again throws away the previous UI
            // state.
            uimanager = new MonsterIslandUIManager(localplayer);
            uimanager.BringOnButtons();
        }

        public void UpdateMonsterIslandMainPage(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2[] ReleaseTapArray, ScreenFade screenfade, WorldMap worldmap, Game1 Game1Instance, Player localplayer, PartyPortraits partyportraits, bool DragActive, Vector2 DragVectorThisFrame, bool ScrollerActive)
        {
            // Saved here because the draw call has no Game1 instance. Draw therefore uses the menu
            // state from the most recent update.
            menustate = Game1Instance.menustate;
            uimanager.UpdateMonsterIslandUIManager(DeltaTime, MultiTouchTapArray, ReleaseTapArray, screenfade, worldmap, Game1Instance, partyportraits, DragActive, DragVectorThisFrame, localplayer);
        }

        public void DrawMonsterIslandMainPage(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, SpriteBatch pointspritebatchtoplayer)
        {
            uimanager.DrawMonsterIslandUI(pointspritebatchtoplayer, SpriteSheet, HUDSheet, GameFont, Vector2.Zero, menustate, localplayer);
        }
    }
}
