using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// An information overlay over the menu (Game1's infooverlay, opened for the capture dice'
    /// Info button): the shared info screen with the message given, leaving on its back button.
    /// </summary>
    public class InfoOverlay
    {
        baseInfoScreen infoscreen;
        LerpHandler_Float exitlerper = new LerpHandler_Float();

        public void SetUpInfoOverlay(Player localplayer, SpriteFont GameFont, string Message)
        {
            infoscreen = new baseInfoScreen(localplayer, GameFont, Message);
            exitlerper.SetLerp(true, 0f, 0f, 3f);
        }

        public void UpdateInfoOverlay(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            exitlerper.UpdateLerpHandler(DeltaTime);
            if (infoscreen.UpdateBaseInfoScreen(DeltaTime, MultiTouchTapArray, localplayer) && !Game1.OverlayExiting)
            {
                // Slides off to the right as the overlay closes.
                exitlerper.SetLerp(false, 1024f, 0f, 3f);
                Game1.OverlayExiting = true;
            }
        }

        public void DrawInfoOverlay(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer)
        {
            infoscreen.DrawBaseInfoScreen(pointspritebatch, GameFont, HUDSheet, SpriteSheet, new Vector2(exitlerper.Value, 0f));
        }
    }
}
