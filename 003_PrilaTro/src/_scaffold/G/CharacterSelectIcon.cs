// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class CharacterSelectIcon
    {
        public static void DrawStaminaLives(float p0, SpriteBatch p1, Texture2D p2, Vector2 p3, Player p4, SpriteFont p5, MenuStatusBar p6, float p7, int p8, int p9, bool p10) { }
        public static Rectangle HighResFrameRect;
        public bool HotSelected;
        public CharacterSelectIconType IconType;
        public int PetMonsterControllerID;
        public Vector3 SecondaryColour;
        public Vector2 TargetLocationAndScale;
    }
}
