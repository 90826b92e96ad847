using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The two people of a shop or message screen, standing on one floor: the player's hero and
    /// the screen's character (the monster hunter, unless set for another). They slide in from off
    /// screen to their places, and back out again with LerpBackToPedia.
    /// </summary>
    public class MonsterHunter_CharacterPortraitManager
    {
        GameObject HeroPortrait;
        GameObject CharacterPortrait;
        Vector2 HeroOffScreen;
        Vector2 HeroOnScreen;
        Vector2 CharacterOffScreen;
        Vector2 CharacterOnScreen;
        /// <summary>
        /// 0 with both off screen, 1 with both in place.
        /// </summary>
        LerpHandler_Float lerper;

        public float floorHeight;

        /// <summary>
        /// The hero comes from the left to a quarter of the screen, the character from the right to
        /// three quarters, standing on FloorHeight. Over another screen (OverScreen) they also fade
        /// in.
        /// </summary>
        public void SetUpMonsterHunterPortraits(Hero hero, bool OverScreen, float FloorHeight)
        {
            floorHeight = FloorHeight;
            float Scale = 10 * Game1.ScreenRationReductionMultiplier.Y;

            HeroPortrait = NewPortrait(hero.DrawRect, Scale);
            CharacterPortrait = NewPortrait(CharacterRectangles.MonsterHunter, Scale);
            if (OverScreen)
            {
                HeroPortrait.SetAlpha(false, 0.5f, 0, 1);
                CharacterPortrait.SetAlpha(false, 0.5f, 0, 1);
            }

            SetupCustomLerp(new Vector2(-200, floorHeight), new Vector2(Game1.ReferenceScreenRes.X * 0.25f, floorHeight),
                new Vector2(Game1.ReferenceScreenRes.X + 200, floorHeight), new Vector2(Game1.ReferenceScreenRes.X * 0.75f, floorHeight));
        }

        static GameObject NewPortrait(Rectangle DrawRect, float Scale)
        {
            GameObject portrait = new GameObject();
            portrait.DrawRect = DrawRect;
            portrait.scale = Scale;
            portrait.SetDrawOriginToCentre();
            // Standing on the floor: the origin is the bottom centre.
            portrait.DrawOrigin.Y = DrawRect.Height;
            return portrait;
        }

        public void SetupCustomLerp(Vector2 HeroStart, Vector2 HeroTarget, Vector2 CharacterStart, Vector2 CharacterTarget)
        {
            HeroOffScreen = HeroStart;
            HeroOnScreen = HeroTarget;
            CharacterOffScreen = CharacterStart;
            CharacterOnScreen = CharacterTarget;
            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 1, 0, 3);
        }

        public void SetUpErrorPortraits()
        {
            CharacterPortrait.DrawRect = CharacterRectangles.GetLarryGoogleRect();
        }

        public void SetUpKongregatePortraits()
        {
            CharacterPortrait.DrawRect = CharacterRectangles.KongAnts;
        }

        public void SetUpMiner()
        {
            CharacterPortrait.DrawRect = CharacterRectangles.MinerGuy;
        }

        /// <summary>
        /// The hero wears the Tyrant costume (the adventurer's second skin), the quest's reward.
        /// </summary>
        public void SetForTyrtant()
        {
            HeroPortrait.DrawRect = Hero.GetHeroRectangle(0, 2);
        }

        public void SetNewHeroAfterCostumeChange(int TemplateArrayIndex, byte Skin)
        {
            HeroPortrait.DrawRect = Hero.GetHeroRectangle(TemplateArrayIndex, Skin);
        }

        /// <summary>
        /// Both stand on the left half, leaving the right for a text box.
        /// </summary>
        public void SetTargetsToLeft()
        {
            HeroOnScreen.X = Game1.ReferenceScreenRes.X * 0.12f;
            CharacterOnScreen.X = Game1.ReferenceScreenRes.X * 0.35f;
        }

        public void LerpBackToPedia()
        {
            lerper.SetLerp(false, 0, 0, 3);
        }

        public bool IsLerpComplete()
        {
            return lerper.Value == lerper.TargetValue;
        }

        public void UpdateMonsterHunterPortraits(float DeltaTime)
        {
            lerper.UpdateLerpHandler(DeltaTime);
            HeroPortrait.UpdateColours(DeltaTime);
            CharacterPortrait.UpdateColours(DeltaTime);
        }

        /// <summary>
        /// The character is mirrored so that the two face each other.
        /// </summary>
        public void DrawMonsterHunterPortrait(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset)
        {
            Vector2 Upwards = new Vector2(1, Game1.ScreenRatioUpwardsMultiplier.Y);
            HeroPortrait.Draw(pointspritebatch, SpriteSheet, Vector2.Lerp(HeroOffScreen, HeroOnScreen, lerper.Value) + Offset, HeroPortrait.scale * Upwards, 0, true,
                HeroPortrait.DrawRect, HeroPortrait.fAlpha, HeroPortrait.GetColour());
            CharacterPortrait.Draw(pointspritebatch, SpriteSheet, Vector2.Lerp(CharacterOffScreen, CharacterOnScreen, lerper.Value) + Offset, CharacterPortrait.scale * new Vector2(-1, Upwards.Y), 0, true,
                CharacterPortrait.DrawRect, CharacterPortrait.fAlpha, CharacterPortrait.GetColour());
        }
    }
}
