/*
 * Shows one modal info panel over the sticker album. Other album code can request it through the
 * static ForceCompleteSetInfo and can check InfoScreenActive, and the constructor clears both.
 * UpdateInfoController has two states. When closed, it polls the info button, and a press or the
 * forced flag builds a fresh text box and OK button. When open, the text box runs and OK or back
 * closes it. Input is emptied on the opening frame and on every frame the panel is open.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors;

namespace PrilaTro.StickerCollectionScreen.Info
{
    /// <summary>
    /// The album's info panel: the info button opens what stickers are for; a tap on the trade
    /// button of a last-tier set (ForceCompleteSetInfo) opens what a complete set means. While it
    /// is open (InfoScreenActive) it takes the taps and the album cannot be left.
    /// </summary>
    public class InfoController
    {
        /// <summary>
        /// Cleared only on the frame it opens the panel. If it is raised while the panel is already
        /// open, it stays set and reopens the panel, with the complete-set text, right after the
        /// panel closes.
        /// </summary>
        public static bool ForceCompleteSetInfo;
        public static bool InfoScreenActive;

        Player localplayer;
        FramedButton infobutton;
        BackOKButton okbutton;
        ShopTextBox textbox;

        public InfoController(Player _localplayer, SpriteFont GameFont)
        {
            localplayer = _localplayer;
            ForceCompleteSetInfo = false;
            InfoScreenActive = false;
            infobutton = new FramedButton(ButtonResult.None, new Vector2(Game1.ReferenceScreenRes.X - 90, 60), false, 1, 3.6f, true, 0, true, false, false, false, localplayer);
            // Overrides the width the constructor gave the button.
            infobutton.DrawRect.Width = 40;
            infobutton.SetButtonText(false, AllGameText.Button_Info, "");
            infobutton.SetToYellow();
        }

        public void UpdateInfoController(float DeltaTime, Vector2[] MultiTouchTapArray, SpriteFont GameFont, Game1 Game1Instance)
        {
            infobutton.UpdateColours(DeltaTime);
            if (!InfoScreenActive)
            {
                bool InfoPressed = infobutton.UpdateButton(MultiTouchTapArray, DeltaTime);
                if (InfoPressed || ForceCompleteSetInfo)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    // The text is chosen before ForceCompleteSetInfo is cleared below; reversing
                    // the order would always show the general text.
                    textbox = new ShopTextBox(GameFont, ForceCompleteSetInfo ? AllGameText.StickerCompleteExplained : AllGameText.StickerExplained, false);
                    okbutton = new BackOKButton(localplayer);
                    okbutton.BackOKButtonForOK(localplayer);
                    ForceCompleteSetInfo = false;
                    InfoScreenActive = true;
                    // Empties input so the opening tap does not also reach the album underneath.
                    Game1Instance.EmaptyAllInput_CancelDrags();
                }
                return;
            }

            textbox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);
            if (okbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime) || localplayer.playerinput.BackbuttonPressed)
            {
                // The back press is consumed so the album does not also act on it and leave.
                localplayer.playerinput.BackbuttonPressed = false;
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                InfoScreenActive = false;
            }
            // The album under the panel gets no taps or drags.
            Game1Instance.EmaptyAllInput_CancelDrags();
        }

        public void DrawInfo(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Texture2D SpriteSheet, Texture2D HUDSheet)
        {
            // The info button is drawn in both states, under the fade when the panel is open.
            infobutton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Vector2.Zero);
            if (InfoScreenActive)
            {
                ScreenFade.ForceDrawFade(pointspritebatchtoplayer, SpriteSheet, 0.7f);
                textbox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, Vector2.Zero, HUDSheet);
                okbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Vector2.Zero);
            }
        }
    }
}
