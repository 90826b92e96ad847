// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class NameThatPokemansBackGround
    {
        public void DrawPokemansBackGround(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteBatch spritebatch) { }
        public void SetUpNewPokemansBackGround(bool p0) { }
        public void UpdatePokemansBaxckground(float DeltaTime) { }
    }
}
