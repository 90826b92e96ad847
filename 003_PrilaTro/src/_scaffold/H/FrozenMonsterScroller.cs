// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class FrozenMonsterScroller
    {
        public FrozenMonsterScroller(Player localplayer, int SelectedLocalPlayeID, Vector2 p2) { }
        public int CurrentlySelectedFrozenMonster;
        public void DrawFrozenMonsters(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer, int SelectedHeroID, float OffsetValueFromParent, SpriteBatch BlendBatch) { }
        public void updateFrozenMonsterScroller(int SelectedLocalPlayerID, Vector2[] MultiTouchTapArray, float DeltaTime, FreezeButton freezebutton, out Vector3 SecondaryColour, out int SelectedIndex) { SecondaryColour = default; SelectedIndex = default; }
    }
}
