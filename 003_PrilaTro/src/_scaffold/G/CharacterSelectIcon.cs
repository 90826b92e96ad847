// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class CharacterSelectIcon
    {
        public static void DrawStaminaLives(float p0, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Vector2 p3, Player localplayer, SpriteFont GameFont, MenuStatusBar p6, float p7, int SelectedPlayerID, int p9, bool p10) { }
        public static Rectangle HighResFrameRect;
        public bool HotSelected;
        public CharacterSelectIconType IconType;
        public int PetMonsterControllerID;
        public Vector3 SecondaryColour;
        public Vector2 TargetLocationAndScale;
    }
}
