using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A framed portrait on the character select screens: a hero, or a monster slot of the
    /// party (IconType says which kind of slot). It glides to TargetLocationAndScale; the one
    /// picked (HotSelected) flashes.
    /// </summary>
    class CharacterSelectIcon : GameObject
    {
        /// <summary>
        /// The large portrait frame on the sprite sheet.
        /// </summary>
        public static Rectangle HighResFrameRect = new Rectangle(212, 0, 24, 24);

        public CharacterSelectIconType IconType;
        public bool HotSelected;
        public int PetMonsterControllerID = -1;
        public int HeroIndex = -1;
        public Vector3 SecondaryColour = Vector3.One;
        public Vector2 TargetLocationAndScale;

        float GlideTimer;

        public CharacterSelectIcon()
        {
            DrawRect = HighResFrameRect;
            SetDrawOriginToCentre();
            scale = 4f;
        }

        public void UpdateIcon(float DeltaTime)
        {
            MathStuff.LerpVector(DeltaTime, 0.4f, 0.4f, ref GlideTimer, TargetLocationAndScale, ref vLocation);
        }

        public bool CheckTapped(Vector2[] MultiTouchTapArray)
        {
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X >= 0 && MathStuff.CheckPointCollision(true, vLocation, scale, DrawRect.Width, DrawRect.Height, MultiTouchTapArray[i]))
                {
                    MultiTouchTapArray[i] = new Vector2(-1000f, -1000f);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The frame, then the character fitted inside it; a locked one dark.
        /// </summary>
        public void DrawIcon(SpriteBatch pointspritebatch, Texture2D SpriteSheet, GameObject character, bool Unlocked, Vector2 Offset)
        {
            Color FrameColour = HotSelected ? CharacterSelect.FastFlashingLessExtreme.GetColour() : new Color(SecondaryColour * 0.7f);
            Draw(pointspritebatch, SpriteSheet, vLocation + Offset, scale, 0f, true, HighResFrameRect, 1f, FrameColour);

            float fit = scale * (HighResFrameRect.Width - 6) / System.Math.Max(1, System.Math.Max(character.DrawRect.Width, character.DrawRect.Height));
            character.Draw(pointspritebatch, SpriteSheet, vLocation + Offset, fit, 0f, true, character.DrawRect, 1f, Unlocked ? Color.White : Color.Black, new Vector2(character.DrawRect.Width * 0.5f, character.DrawRect.Height * 0.5f));
        }

        /// <summary>
        /// The chosen hero's battle stamina: how many battles are left before the hero must rest.
        /// </summary>
        public static void DrawStaminaLives(float Alpha, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Vector2 Location, Player localplayer, SpriteFont GameFont, MenuStatusBar menustatusbar, float Scale, int SelectedPlayerID, int HeroID, bool DrawAsPVP)
        {
            Hero hero = localplayer.heroes[HeroID];
            TextFunctions.DrawTextWithDropShadow(AllGameText.CaptureDice_X + hero.CurrentBattleRations, Scale, Location, Color.White, Alpha / 100f * menustatusbar.fAlpha, GameFont, pointspritebatchtoplayer, Game1.ReferenceScreenRes);
        }
    }
}
