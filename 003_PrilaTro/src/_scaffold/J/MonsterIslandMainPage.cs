// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro.MonsterIsland
{
    class MonsterIslandMainPage
    {
        public MonsterIslandMainPage(Player p0) { }
        public void SetUpMonsterIslandMainPage() { }
        public void UpdateMonsterIslandMainPage(float p0, Vector2[] p1, Vector2[] p2, ScreenFade p3, WorldMap p4, Game1 p5, Player p6, PartyPortraits p7, bool p8, Vector2 p9, bool p10) { }
    }
}
