/*
 * Draws the hero's portrait and the monster hunter's portrait, which move sideways. Each
 * portrait's x offset is the shared screen offset plus its own extra offset. The screen flow
 * retargets these offsets through ConnectionMade, GoHuntStage1, GoHunt and Exit. UpdatePortraits
 * must run each frame so that the three lerps advance.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;


namespace PrilaTro.WeeklyMonsters
{
	class Portraits
	{
        GameObject HeroPortrait;
        GameObject MonsterHunterPortrait;

        /// <summary>
        /// Shared horizontal offset for both portraits, used when the portraits enter and when the
        /// screen is left.
        /// </summary>
        LerpHandler_Float fulllerper;

        /// <summary>
        /// Extra offsets for each portrait, so the two can move apart during connection and
        /// hunting.
        /// </summary>
        LerpHandler_Float ExtraHeroLerper;
        LerpHandler_Float ExtraHunterLerper;

        public Portraits(Hero hero)
        {
            // One scale for both portraits, reduced by the screen-ratio factor.
            float Scale = 10 * Game1.ScreenRationReductionMultiplier.Y;

            MonsterHunterPortrait = new GameObject();

            MonsterHunterPortrait.scale = Scale;
            MonsterHunterPortrait.DrawRect = CharacterRectangles.GetWeeklyHunterRect();
            MonsterHunterPortrait.SetDrawOriginToCentre();
            // The origin is first centred, then its Y is moved to the full height. This gives a
            // bottom-centre origin, so y = 650 is where the portrait's base sits.
            MonsterHunterPortrait.DrawOrigin.Y = MonsterHunterPortrait.DrawRect.Height;
            MonsterHunterPortrait.vLocation = new Vector2(450, 650);

            HeroPortrait = new GameObject();

            HeroPortrait.scale = Scale; ;
            // Uses the sprite rectangle of the hero passed in, so the portrait shows that hero's
            // current sprite.
            HeroPortrait.DrawRect = hero.DrawRect;
            HeroPortrait.SetDrawOriginToCentre();
            HeroPortrait.DrawOrigin.Y = HeroPortrait.DrawRect.Height;
            HeroPortrait.vLocation = new Vector2(250, 650);

            fulllerper = new LerpHandler_Float();

            fulllerper.SetLerp(true, 0, -1024, 3);

            ExtraHeroLerper = new LerpHandler_Float();
            ExtraHunterLerper = new LerpHandler_Float();
        }

        #region update

        public void UpdatePortraits(float DeltaTime)
        {
            fulllerper.UpdateLerpHandler(DeltaTime);
            ExtraHunterLerper.UpdateLerpHandler(DeltaTime);
            ExtraHeroLerper.UpdateLerpHandler(DeltaTime);
        }


        public void ConnectionMade()
        {
            ExtraHeroLerper.SetLerp(false, 20, 0, 2);
            ExtraHunterLerper.SetLerp(false, 90, 0, 2);
        }

        public void Exit()
        {
            fulllerper.SetLerp(false, -1204, 0, 3);
        }

        public void GoHunt()
        {
            ExtraHeroLerper.SetLerp(false, -1024, 0, 3);
            ExtraHunterLerper.SetLerp(false, -200, 0, 2);
        }

        public void GoHuntStage1()
        {
            ExtraHeroLerper.SetLerp(false, -5, 0, 2);
            ExtraHunterLerper.SetLerp(false, 40, 0, 2);
        }

        #endregion

        #region Drawing
        public void DrawPortraits(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet)
        {
            // The negative X scale mirrors the hunter horizontally. Its Y scale is also multiplied
            // by the upward screen-ratio factor, which the hero's draw does not use.
            MonsterHunterPortrait.Draw(pointspritebatchtoplayer, SpriteSheet, MonsterHunterPortrait.vLocation + new Vector2(fulllerper.Value + ExtraHunterLerper.Value, 0),
                    new Vector2(-1 * MonsterHunterPortrait.scale, MonsterHunterPortrait.scale * Game1.ScreenRatioUpwardsMultiplier.Y),
                    0, true, MonsterHunterPortrait.DrawRect, MonsterHunterPortrait.fAlpha, MonsterHunterPortrait.GetColour());
            HeroPortrait.Draw(pointspritebatchtoplayer, SpriteSheet, HeroPortrait.vLocation + new Vector2(fulllerper.Value + ExtraHeroLerper.Value, 0), HeroPortrait.scale, 0, true);
        }
        #endregion
    }
}
