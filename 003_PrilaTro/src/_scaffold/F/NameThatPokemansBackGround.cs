// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class NameThatPokemansBackGround
    {
        public void DrawPokemansBackGround(SpriteBatch p0, Texture2D p1, SpriteBatch p2) { }
        public void SetUpNewPokemansBackGround(bool p0) { }
        public void UpdatePokemansBaxckground(float p0) { }
    }
}
