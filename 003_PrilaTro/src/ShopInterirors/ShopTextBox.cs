/*
 * Wraps a TutorialBox set up as a speech frame showing the given text. Each update advances the
 * text and lets a tap skip ahead, and drawing places the box by the caller's Offset. The cursor
 * stays off unless the caller passes UseCursor.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.ShopInterirors
{
    class ShopTextBox
    {
        public TutorialBox tutbox;
        public ShopTextBox(SpriteFont GameFont, string s, bool UseCursor=false)
        {
            tutbox = new TutorialBox();
            tutbox.SetUpTutorial(s, GameFont, ActiveTutorialMode.None, true, new Vector2(50, 50), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", 3, UseCursor);
            tutbox.paragraph.ff_frame.SetForSpeech();
        }

        public void UpdateShopTextBox(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            tutbox.UpdateTutorialBox(DeltaTime);
            tutbox.CheckForTapToSkipText(MultiTouchTapArray, false, localplayer);
        }

        public void DrawShopTextBox(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Vector2 Offset, Texture2D HUDSheet)
        {
            tutbox.DrawTutorialBox(GameFont, pointspritebatchtoplayer, HUDSheet, Offset);
        }
    }
}
