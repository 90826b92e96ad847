// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class MonsterHunter_CharacterPortraitManager
    {
        public void DrawMonsterHunterPortrait(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset) { }
        public bool IsLerpComplete() { return default; }
        public void LerpBackToPedia() { }
        public void SetForTyrtant() { }
        public void SetNewHeroAfterCostumeChange(int p0, byte p1) { }
        public void SetTargetsToLeft() { }
        public void SetUpErrorPortraits() { }
        public void SetUpKongregatePortraits() { }
        public void SetUpMiner() { }
        public void SetUpMonsterHunterPortraits(Hero hero, bool p1, float p2) { }
        public void SetupCustomLerp(Vector2 p0, Vector2 p1, Vector2 p2, Vector2 p3) { }
        public void UpdateMonsterHunterPortraits(float DeltaTime) { }
        public float floorHeight;
    }
}
