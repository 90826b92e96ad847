// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro.MonsterIsland
{
    class MonsterIslandMainPage
    {
        public MonsterIslandMainPage(Player localplayer) { }
        public void SetUpMonsterIslandMainPage() { }
        public void UpdateMonsterIslandMainPage(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2[] ReleaseTapArray, ScreenFade screenfade, WorldMap worldmap, Game1 p5, Player localplayer, PartyPortraits partyportraits, bool DragActive, Vector2 DragVectorThisFrame, bool ScrollerActive) { }
        public void DrawMonsterIslandMainPage(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, SpriteBatch pointspritebatchtoplayer) { }
    }
}
