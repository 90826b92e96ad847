// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class StaminaSpaController
    {
        public StaminaSpaController(Player localplayer, int SelectedLocalPlayerID) { }
        public void DrawStaminaSpaController(SpriteBatch pointspritebatch, Texture2D HUDSheet, Texture2D SpriteSheet, Player localplayer, int SelectedLocalPlayerID, SpriteFont GameFont) { }
        public static float HorizontalTraingOffsetForSpa;
        public static bool StaminaSpaTrainCarActive;
        public bool StaminaSpa_BuyView_Active;
        public static bool StaminaTutrialActive;
        public bool UpdateStaminaSpaTrain(float DeltaTime, Vector2[] MultiTouchTapArray, ref ContentManager MusicMngr, Player localplayer, SpriteFont GameFont) { return default; }
        public SpaTrainCar spatraincar;
        public TrainButtons trainbuttons;
    }
}
