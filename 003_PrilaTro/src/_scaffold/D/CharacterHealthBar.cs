// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class CharacterHealthBar
    {
        public CharacterHealthBar(int HPCount) { }
        public void AddHealth(int Health) { }
        public void CharacterCustomizationMenu_BuyHealth(int p0) { }
        public void DrawHealthBar(ref Vector2 p0, SpriteBatch p1, Texture2D p2, SpriteFont p3, bool p4, bool p5, float p6, bool p7, int p8, int p9, float p10, Element_Or_AttackType p11, Texture2D p12, bool p13) { }
        public int FullHealthValue;
        public int HealthBonusValue;
        public void SetBarColours(int Health, bool p1) { }
        public void SetHealthBarToFull() { }
        public void UpdateHealthBar(float p0) { }
    }
}
