using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.WeeklyMonsters;

namespace PrilaTro.MonsterHunter
{
    /// <summary>
    /// The hunter's house in town: the weekly monster hunter's screen, opened over the town; its
    /// back button closes the overlay.
    /// </summary>
    public class MonsterHunterScreenManager
    {
        WeeklyMonstersManager weeklymonstersmanager;
        int SelectedLocalPlayerID;

        public void SetUpMonsterHunterScreenManager(Player localplayer, SpriteFont GameFont, int _SelectedLocalPlayerID)
        {
            SelectedLocalPlayerID = _SelectedLocalPlayerID;
            weeklymonstersmanager = new WeeklyMonstersManager(localplayer, GameFont, SelectedLocalPlayerID);
        }

        public void UpdateMonsterHunterScreenManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont)
        {
            // The hunter's screens read taps only, so the taps stand in for the touch locations.
            if (weeklymonstersmanager.UpdateWeeklyMonsterManager(DeltaTime, MultiTouchTapArray, localplayer, GameFont, MultiTouchTapArray, SelectedLocalPlayerID))
            {
                Game1.OverlayExiting = true;
            }
        }

        public void DrawMonsterHunterScreenManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer)
        {
            weeklymonstersmanager.DrawWeeklyMonsterManager(pointspritebatch, SpriteSheet, GameFont, HUDSheet, localplayer, SelectedLocalPlayerID, SpriteSheet);
        }
    }
}
