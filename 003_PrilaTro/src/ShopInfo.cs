/*
 * Wraps a TutorialBox used as a speech box. SetUpShopIndfo creates the box and lays it out for a
 * message, and UpdateInfo and DrawInfo pass straight through to it. SetForMiner must be called
 * before setup, because the miner flag is read only there; it picks a different position and a
 * shorter run of 'H' characters for the box.
 */
using PrilaTro.NetworkCommunicationCode;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class ShopInfo
    {
        TutorialBox tutorialbox;
        bool minerSetting;

        public void SetUpShopIndfo(SpriteFont GameFont, string Message)
        {
            // A new box is made on each setup, so calling update or draw before the first setup
            // hits a null box.
            tutorialbox = new TutorialBox();
            float wd = 3;
            Vector2 bxloc = new Vector2(Game1.ReferenceScreenRes.X * 0.2f, 140);
            string ab = "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHH";

            if (minerSetting)
            {
                bxloc = new Vector2(Game1.ReferenceScreenRes.X * 0.07f, 70);
                ab = "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHH";
            }

            tutorialbox.SetUpTutorial(Message, GameFont, ActiveTutorialMode.None,true, bxloc, ab, wd, false);
            tutorialbox.paragraph.ff_frame.SetForSpeech();
        }

        public void SetForMiner()
        {
            minerSetting = true;
        }

        public void UpdateInfo(float DeltaTime)
        {
            tutorialbox.UpdateTutorialBox(DeltaTime);
        }

        public void DrawInfo(SpriteFont GameFont, SpriteBatch pointspritebatch, Texture2D HUDSheet, Vector2 Offset)
        {
            tutorialbox.DrawTutorialBox(GameFont, pointspritebatch, HUDSheet, Offset);
        }

    }
}
