// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class MonsterIconInfoContainer
    {
        public MonsterIconInfoContainer(int i) { }
        public void DrawIconForMonsterContainer(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID, Vector2 p5, int Page, int i) { }
        public void DrawStats(SpriteFont GameFont, Vector2 InfoPainOrigin, SpriteBatch pointspritebatch, bool JustifyInfoPainToRIght, float p4) { }
        public static int MaxEntriesPerPage;
        public void SetUpContainer(Player localplayer, int SelectedLocalplayer, int i, int p3, int p4, int p5, int p6, int NumberOfDiceUnLocked, int p8) { }
        public static int SpaceBetweenIcons;
        public bool UpdateMonsterIconInfoContainer(int SelectedLocalPlayerID, float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 Offset, int Page, int i) { return default; }
        public CharacterSelectIcon monstericon;
    }
}
