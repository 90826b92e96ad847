using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Options → Leaderboard: opens the game service's leaderboard when the player is signed in to
    /// it; otherwise opens the sign-in centre on its leaderboard message, which comes back to the
    /// options when closed. Either way the page itself ends at once.
    /// </summary>
    public class Leaderboard_Viewer
    {
        public void Setup(SpriteFont GameFont)
        {
            if (Game1.GameCenter.IsAuthenticated)
            {
                Game1.GameCenter.ShowLeaderboard("highestvaluerolled");
            }
            else
            {
                SignInController.mInstance.mIsOptionMenu = true;
                SignInController.mInstance.mIsLeaderboardPage = true;
                Game1.overlaymode = OverlayMode.SignInTypeSelectionSetUp;
            }
        }

        public bool Update(float _deltaTime, Vector2[] _multiTouchTapArray, SpriteFont GameFont, Player localplayer)
        {
            return false;
        }

        public void Draw(SpriteBatch _pointSpriteBatch, SpriteBatch _pointSpriteBatchTopLayer, Texture2D _spriteSheet, Texture2D _HUDSheet, SpriteFont _gameFont)
        {
        }
    }
}
