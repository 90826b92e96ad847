using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// One of the customization page's upgrade buttons (+Health, +Monsters, +Items): a labelled
    /// box that reports a tap. It fades out while the page it opened is up and fades back after;
    /// ClrUpdateDelay holds a fade back for a moment.
    /// </summary>
    public class UpgradeButton : GameObject
    {
        public UpgradeBtnResult upgradebtnresult;
        public float ClrUpdateDelay;
        string Label;
        const float Width = 220, Height = 56;

        public UpgradeButton(UpgradeBtnResult result, Vector2 Location, string label)
        {
            upgradebtnresult = result;
            vLocation = Location;
            Label = label;
            DrawRect = Game1.WhitePixelRect;
            SetAllColours(0.1f, 0.4f, 0.2f);
        }

        public void FadeAlphaBackUp()
        {
            SetAlpha(true, 0.3f, fAlpha, 1f);
        }

        /// <summary>
        /// True on a tap inside the button (where the page and the dice HUD have moved it), while
        /// it is showing.
        /// </summary>
        public bool updateUpgradeButtons(float DeltaTime, Vector2 ScrollerOffsetForTransitions, Vector2[] MultiTouchTapArray, Vector2 Customization_VerticalOffset)
        {
            if (ClrUpdateDelay > 0)
            {
                ClrUpdateDelay -= DeltaTime;
            }
            else
            {
                UpdateColours(DeltaTime);
            }

            if (fAlpha < 0.9f)
            {
                return false;
            }
            Vector2 Centre = vLocation + ScrollerOffsetForTransitions;
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                Vector2 tap = MultiTouchTapArray[i];
                if (tap.X >= 0 && System.Math.Abs(tap.X - Centre.X) < Width * 0.5f && System.Math.Abs(tap.Y - Centre.Y) < Height * 0.5f)
                {
                    MultiTouchTapArray[i] = new Vector2(-1000f, -1000f);
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                    if (upgradebtnresult != UpgradeBtnResult.SpendMoneyOnHealth)
                    {
                        SetAlpha(true, 0.2f, fAlpha, 0f);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Extra, if given, is a second line under the label (the price of more health).
        /// </summary>
        public void DrawUpgradeButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, string Extra)
        {
            if (fAlpha <= 0)
            {
                return;
            }
            Vector2 Centre = vLocation + Offset;
            Draw(pointspritebatch, SpriteSheet, Centre, new Vector2(Width, Height), 0f, true, Game1.WhitePixelRect, fAlpha, GetColour(), new Vector2(0.5f, 0.5f));
            TextFunctions.DrawJustifiedText(Label, 3f, Centre, Color.White, fAlpha, GameFont, pointspritebatch, true, true);
            if (Extra != null)
            {
                TextFunctions.DrawJustifiedText(Extra, 2f, Centre + new Vector2(0, Height * 0.5f + 14), Color.White, fAlpha, GameFont, pointspritebatch, true, true);
            }
        }
    }
}
