// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors.CryoBuilding;

namespace PrilaTro
{
    class Hero_MonsterScroller
    {
        public Hero_MonsterScroller(Player localplayer, int SelectedLocalPlayeID, Vector2 p2) { }
        public void DrawHeroMonsterScroller(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer, int SelectedHeroID, float OffsetValueFromParent, SpriteBatch BlendBatch) { }
        public void UpdateHeroMonsterScroller(int SelectedLocalPlayerID, Vector2[] MultiTouchTapArray, float DeltaTime, FreezeButton freezebutton, out Vector3 SecondaryColour, out int SelectedIndex, int p6) { SecondaryColour = default; SelectedIndex = default; }
        public Monsters_andEmptySlots monstersandslots;
    }
}
