// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class StaminaSpaController
    {
        public StaminaSpaController(Player p0, int p1) { }
        public void DrawStaminaSpaController(SpriteBatch p0, Texture2D p1, Texture2D p2, Player p3, int p4, SpriteFont p5) { }
        public static float HorizontalTraingOffsetForSpa;
        public static bool StaminaSpaTrainCarActive;
        public bool StaminaSpa_BuyView_Active;
        public static bool StaminaTutrialActive;
        public bool UpdateStaminaSpaTrain(float p0, Vector2[] p1, ref ContentManager p2, Player p3, SpriteFont p4) { return default; }
        public SpaTrainCar spatraincar;
        public TrainButtons trainbuttons;
    }
}
