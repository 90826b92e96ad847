using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A character's health bar. It shows a health out of FullHealthValue; health that is added
    /// waits in HealthBonusValue and counts onto the bar, never past full, while the battle holds
    /// the round until it has.
    /// </summary>
    public class CharacterHealthBar
    {
        public int FullHealthValue;
        public int HealthBonusValue;

        /// <summary>
        /// The health the bar shows now.
        /// </summary>
        int ShownHealth;
        float BonusTimer;
        Color BarColour;
        GameObject HitFlash = new GameObject();

        /// <summary>
        /// Added health counts onto the bar at this many points a second, but always within one
        /// second for a full bar.
        /// </summary>
        const int HealthAddedPerSecond = 30;

        public CharacterHealthBar(int HPCount)
        {
            FullHealthValue = HPCount;
            HitFlash.SetAlpha(false, 0f, 0f, 0f);
            SetHealthBarToFull();
        }

        /// <summary>
        /// Health is the character's health after a heal; what it adds to the bar counts on from
        /// what the bar shows, up to full at most.
        /// </summary>
        public void AddHealth(int Health)
        {
            HealthBonusValue = Math.Max(0, Math.Min(Health, FullHealthValue) - ShownHealth);
        }

        /// <summary>
        /// Colours the bar for Health: green above half, yellow above a quarter, red below. A Hit
        /// also drops the bar to Health at once, with a flash.
        /// </summary>
        public void SetBarColours(int Health, bool Hit)
        {
            float Fraction = FullHealthValue > 0 ? (float)Health / FullHealthValue : 0f;
            BarColour = Fraction > 0.5f ? Color.LimeGreen : Fraction > 0.25f ? Color.Yellow : Color.Red;
            if (Hit)
            {
                ShownHealth = Math.Max(0, Math.Min(Health, FullHealthValue));
                HealthBonusValue = 0;
                HitFlash.SetAlpha(false, 0.4f, 1f, 0f);
            }
        }

        public void SetHealthBarToFull()
        {
            ShownHealth = FullHealthValue;
            HealthBonusValue = 0;
            SetBarColours(FullHealthValue, false);
        }

        /// <summary>
        /// Health bought in the customization menu: the bar grows by it and stays full.
        /// </summary>
        public void CharacterCustomizationMenu_BuyHealth(int ExtraHealth)
        {
            FullHealthValue += ExtraHealth;
            SetHealthBarToFull();
        }

        public void UpdateHealthBar(float DeltaTime)
        {
            HitFlash.UpdateColours(DeltaTime);
            if (HealthBonusValue > 0)
            {
                BonusTimer += DeltaTime * Math.Max(HealthAddedPerSecond, FullHealthValue);
                int Step = Math.Min(HealthBonusValue, (int)BonusTimer);
                BonusTimer -= Step;
                ShownHealth += Step;
                HealthBonusValue -= Step;
                SetBarColours(ShownHealth, false);
            }
            else
            {
                BonusTimer = 0f;
            }
        }

        /// <summary>
        /// A bar BarWidth pixels wide at Scale, with the shown health out of full as numbers beside
        /// it; Location moves down past the bar. The numbers are left out while the capture message
        /// shows them instead.
        /// </summary>
        public void DrawHealthBar(ref Vector2 Location, SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, bool FacingLeft, bool DrawNumbers,
            float Scale, bool AddHealthScreen, int BarWidth, int NumbersOffset, float Alpha, Element_Or_AttackType ElementType, Texture2D HUDSheet, bool CaptureMessageActive)
        {
            float Height = 10f * Scale;
            float Width = BarWidth * Scale;
            float Filled = FullHealthValue > 0 ? Width * ShownHealth / FullHealthValue : 0f;
            Vector2 Left = FacingLeft ? Location + new Vector2(-Width, 0f) : Location;
            Vector2 FilledLeft = FacingLeft ? Location + new Vector2(-Filled, 0f) : Location;

            pointspritebatch.Draw(SpriteSheet, new Rectangle((int)Left.X - 2, (int)Location.Y - 2, (int)Width + 4, (int)Height + 4), Game1.WhitePixelRect, Color.Black * Alpha);
            pointspritebatch.Draw(SpriteSheet, new Rectangle((int)FilledLeft.X, (int)Location.Y, (int)Filled, (int)Height), Game1.WhitePixelRect, BarColour * Alpha);
            pointspritebatch.Draw(SpriteSheet, new Rectangle((int)FilledLeft.X, (int)Location.Y, (int)Filled, (int)Height), Game1.WhitePixelRect, Color.White * (HitFlash.fAlpha * Alpha));

            if (DrawNumbers && !CaptureMessageActive)
            {
                TextFunctions.DrawJustifiedText((ShownHealth + HealthBonusValue) + "/" + FullHealthValue, 2f * Scale,
                    Location + new Vector2(FacingLeft ? -NumbersOffset * Scale : NumbersOffset * Scale, Height * 0.5f), Color.White, Alpha, GameFont, pointspritebatch, true);
            }
            Location.Y += Height + 4f;
        }
    }
}
