/*
 * Slides a screen heading banner off to the right and brings a new one in, one heading at a time.
 * CycleNewScreenHeading stores the next mode and starts the slide-off. UpdateScreenHeader advances
 * the shared Lerper each frame; once the slide-off is almost done, it calls
 * BringOnNewScreenHeading, which builds the ScreenHeader for that mode and sets up its slide-in
 * path. ForceNewScreenHeading skips the slide-off, and ForceOffScreen parks the banner out of
 * view. DrawScreenHeader draws the header at the Lerper's current offset.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace PrilaTro
{
    class ScreenHeadingController
    {
        /// <summary>
        /// True only while a slide-off should end in a new heading. BringOnNewScreenHeading clears
        /// it, so the swap happens once per cycle.
        /// </summary>
        bool LerpingOffScreen;
        Lerp_OffsetManager Lerper;
        Vector2 OffScreenPosition;

        ScreenHeadingMode NextHeading;

        /// <summary>
        /// Null until the first BringOnNewScreenHeading, so DrawScreenHeader draws nothing before
        /// then.
        /// </summary>
        ScreenHeader screenheader;

        public ScreenHeadingController()
        {
            Lerper = new Lerp_OffsetManager();
            LerpingOffScreen = false;
        }

        public void CycleNewScreenHeading(ScreenHeadingMode screenmode)
        {
            NextHeading = screenmode;

            LerpOffSceeen();

            // The character level bar stays on screen only for the hero, monster and dice
            // selection headings.
            if (NextHeading != ScreenHeadingMode.SelectAMonster && NextHeading != ScreenHeadingMode.SelectAHero && NextHeading != ScreenHeadingMode.SelectDice)
            {
                CharacterSelect.characterlevelbar.LerpOffScreen();
            }
        }

        public void LerpOffSceeen(bool LerpOffSCreenForever = false)
        {
            // Slides from wherever the banner is now to 400 past the right edge, at the same
            // height. Speed 4 is twice that of every slide-in path, which all use 2.
            Lerper.SetUpCustomLerp(new Vector2(Lerper.Offset.X, Lerper.Offset.Y),
                                new Vector2(Game1.ReferenceScreenRes.X + 400, Lerper.Offset.Y));

            Lerper.SetLerpSpeed(4);

            LerpingOffScreen = true;

            // With LerpOffSCreenForever the flag is cleared at once, so UpdateScreenHeader never
            // brings on a replacement and the banner simply leaves.
            if (LerpOffSCreenForever)
            {
                LerpingOffScreen = false;
            }
        }

        public void ForceNewScreenHeading(ScreenHeadingMode heading)
        {
            NextHeading = heading;
            BringOnNewScreenHeading();
        }

        public void ForceOffScreen()
        {

            // Start and end are the same off-screen point, so the banner jumps out of view with no
            // visible motion. No new heading follows.
            Lerper.SetUpCustomLerp(new Vector2(Game1.ReferenceScreenRes.X + 400, Lerper.Offset.Y),
                                new Vector2(Game1.ReferenceScreenRes.X + 400, Lerper.Offset.Y));

            LerpingOffScreen = false;
        }

        public void BringOnNewScreenHeading()
        {

            LerpingOffScreen = false;
            // Default path, used as is by Stickers and by any mode without its own branch: from
            // 400 past the right edge to 300 short of it, at height 100.
            float Ylocation = 100;
            Lerper.SetUpCustomLerp(new Vector2(Game1.ReferenceScreenRes.X + 400, Ylocation),
                                 new Vector2(Game1.ReferenceScreenRes.X - 300, Ylocation));

            if (NextHeading == ScreenHeadingMode.Train_EnterBattle || NextHeading == ScreenHeadingMode.BeforeBattle)
            {
                screenheader = new ScreenHeader(NextHeading);

                // Placed below the dungeon floor, entering from the left. For example, a floor
                // height of 384, a PixelScale of 3 and a dungeon scale of 1 give 384 + 24 = 408.
                Ylocation = ScrollingDungeonController.DungeonFloorHeight + (8 * Game1.PixelScale) * ScrollingDungeonController.ScrollingDungeonScale;

                Lerper.SetUpCustomLerp(new Vector2(-400, Ylocation),
                                  new Vector2(-80, Ylocation));

                Lerper.SetLerpSpeed(2);
            }
            else if (NextHeading == ScreenHeadingMode.BuyCaptureDice)
            {
                screenheader = new ScreenHeader(NextHeading);
                Ylocation = 8;
                Lerper.SetUpCustomLerp(new Vector2(Game1.ReferenceScreenRes.X + 400, Ylocation),
                                 new Vector2(Game1.ReferenceScreenRes.X - 500, Ylocation));
                Lerper.SetLerpSpeed(2);
            }
            else if (NextHeading == ScreenHeadingMode.FuseMonsters)
            {
                screenheader = new ScreenHeader(NextHeading);
                Ylocation = 8;
                Lerper.SetUpCustomLerp(new Vector2(Game1.ReferenceScreenRes.X + 400, Ylocation),
                                 new Vector2(Game1.ReferenceScreenRes.X - 400, Ylocation));
                Lerper.SetLerpSpeed(2);
            }
            else if (NextHeading == ScreenHeadingMode.SelectAHero || NextHeading == ScreenHeadingMode.SelectAMonster
                    || NextHeading == ScreenHeadingMode.FreeMonsters || NextHeading == ScreenHeadingMode.BuyCaptureDice
                    || NextHeading == ScreenHeadingMode.SelectDice || NextHeading == ScreenHeadingMode.SelectItems
                    || NextHeading == ScreenHeadingMode.CloudSave || NextHeading == ScreenHeadingMode.Manual 
                    || NextHeading == ScreenHeadingMode.DiceOPedia)
            {
                screenheader = new ScreenHeader(NextHeading);
                Ylocation = 8;
                Lerper.SetUpCustomLerp(new Vector2(Game1.ReferenceScreenRes.X + 400, Ylocation),
                                  new Vector2(Game1.ReferenceScreenRes.X - 400, Ylocation));
                Lerper.SetLerpSpeed(2);
            }
            else if (NextHeading == ScreenHeadingMode.LevelSelect)
            {
                // Ylocation is still 100 here, so this heading keeps the default height and only
                // stops further in, 540 from the right edge.
                Lerper.SetUpCustomLerp(new Vector2(Game1.ReferenceScreenRes.X + 400, Ylocation),
                                 new Vector2(Game1.ReferenceScreenRes.X - 540, Ylocation));

                screenheader = new ScreenHeader(NextHeading);
                Lerper.SetLerpSpeed(2);
            }
            else if (NextHeading == ScreenHeadingMode.Stickers)
            {
                screenheader = new ScreenHeader(NextHeading);
                Lerper.SetLerpSpeed(2);
            }
            else if (NextHeading == ScreenHeadingMode.HomeTown)
            {
                screenheader = new ScreenHeader(NextHeading);

                // Multiplying by zero gives 0 whatever the dungeon scale, so this heading enters
                // from the left at Y 0.
                Ylocation = 0 * ScrollingDungeonController.ScrollingDungeonScale;

                Lerper.SetUpCustomLerp(new Vector2(-400, Ylocation),
                                  new Vector2(-80, Ylocation));

                Lerper.SetLerpSpeed(2);
            }
            else
            {
                screenheader = new ScreenHeader(NextHeading);
                Lerper.SetLerpSpeed(2);
            }


        }

        public void UpdateScreenHeader(float DeltaTime)
        {
            Lerper.UpdateLerp(DeltaTime);

            if (LerpingOffScreen && Lerper.IsLerpAlmostComplete())
            {
                BringOnNewScreenHeading();
            }
        }

        public void DrawScreenHeader(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D HUDSheet)
        {
            if (screenheader != null)
            {
                screenheader.DrawScreenHeader(pointspritebatch, HUDSheet, GameFont, new Vector2(Lerper.Offset.X, Lerper.Offset.Y));
            }
        }

    }
}
