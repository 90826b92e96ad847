/*
 * Draws an uncut dice sprite with random glitter sparkles and a fading white overlay, and holds
 * static helpers that spend from or add to Player.UncutDiceCount. SetUpUncutDice must run before
 * updating or drawing, because the glitter array holds nulls until then. Each update ticks the
 * overlay and the dice's own colours, and counts down a random timer that hands a new sparkle
 * position to the first free Glitter. It then updates every Glitter. Drawing layers the body, the
 * glitter and the overlay in that order.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
    class UncutDice : GameObject
    {
        Glitter[] glitter = new Glitter[10];

        float GlitterSpawnTimer;

        public GameObject WhiteOverLay;

        public UncutDice()
        {
            WhiteOverLay = new GameObject();
            WhiteOverLay.SetAlpha(false, 0, 0, 0);
        }

        /// <summary>
        /// Spends only when the count covers the cost: with 5 dice, spending 3 leaves 2 and returns
        /// true, while spending 6 returns false and changes nothing. On success the validator is
        /// refreshed after the count changes, and positive amounts are added to the all-time spent
        /// stat.
        /// </summary>
        static internal bool AttemptToUseUncutDice(int DiceToSpend)
        {
            bool WasSuccessful = false;

            int VallidadedDice = Player.GetCurrentVallidatedUncutDiceCount();
            int oldUncutDice_ = Player.UncutDiceCount;
            if (Player.UncutDiceCount >= DiceToSpend)
            {
                //You can use this 
                WasSuccessful = true;

                Player.UncutDiceCount -= DiceToSpend;
                Player.SetUncutDiceVallidator();

                if (DiceToSpend > 0)
                    Player.Stat_UncutDiceAllTimeSpent += DiceToSpend;
            }
            else
            {
                WasSuccessful = false;
            }

            return WasSuccessful;
        }

        /// <summary>
        /// Raises the count, refreshes the validator to match the new count, and then calls
        /// SaveLoad.SaveScores for the given player.
        /// </summary>
        static internal void AddUncutDice(int NewDiceToAdd, Player localplayer)
        {
            Player.UncutDiceCount += NewDiceToAdd;

            int VallidadedDice = Player.GetCurrentVallidatedUncutDiceCount();
            int oldUncutDice_ = Player.UncutDiceCount;

            Player.SetUncutDiceVallidator();

            SaveLoad.SaveScores(localplayer, 0);
        }

        public void SetUpUncutDice()
        {
            SetGlitterSpawnTimer();

            for (int u = 0; u < glitter.Length; u++)
            {
                glitter[u] = new Glitter(true);
            }

            DrawRect = new Rectangle(380, 0, 37, 37);
            SetDrawOriginToCentre();
            scale = 2;
        }

        private void SetGlitterSpawnTimer()
        {
            // Next(1, 50) yields 1 to 49, so the delay is 0.01 to 0.49 in DeltaTime units.
            GlitterSpawnTimer = Game1.Rnd.Next(1, 50);
            GlitterSpawnTimer *= 0.01f;
        }

        public void UpdateUncutDice(float DeltaTime)
        {
            WhiteOverLay.UpdateColours(DeltaTime);
            UpdateColours(DeltaTime);

            GlitterSpawnTimer -= DeltaTime;
            if (GlitterSpawnTimer < 0)
            {
                SetGlitterSpawnTimer();

                //Setup Glitter
                bool SpawnedGlitter = false;

                Vector2 NewGlitterOffset = GetGlitterOffset();

                // Only the first Glitter whose SetUpNewGlitter returns true takes the position. If
                // none does, this sparkle is skipped until the timer fires again.
                for (int u = 0; u < glitter.Length; u++)
                {
                    if (!SpawnedGlitter)
                    {
                        SpawnedGlitter = glitter[u].SetUpNewGlitter(NewGlitterOffset);
                    }
                }
            }

            for (int u = 0; u < glitter.Length; u++)
            {
                glitter[u].UpdateGlitter(DeltaTime);
            }
        }

        private Vector2 GetGlitterOffset()
        {
            Vector2 NewGlitterOffset = new Vector2(13, 0.5f);
            // Next(0, 9) yields 0 to 8: 0 keeps the default point, and 1 to 8 pick the other
            // points.
            int RandPoint = Game1.Rnd.Next(0, 9);

            if (RandPoint == 1)
                NewGlitterOffset = new Vector2(9.5f, 13.5f);
            else if (RandPoint == 2)
                NewGlitterOffset = new Vector2(26.5f, 2.5f);
            else if (RandPoint == 3)
                NewGlitterOffset = new Vector2(35.5f, 8.5f);
            else if (RandPoint == 4)
                NewGlitterOffset = new Vector2(2.5f, 27);
            else if (RandPoint == 5)
                NewGlitterOffset = new Vector2(35.5f, 20);
            else if (RandPoint == 6)
                NewGlitterOffset = new Vector2(36, 30);
            else if (RandPoint == 7)
                NewGlitterOffset = new Vector2(20, 23);
            else if (RandPoint == 8)
                NewGlitterOffset = new Vector2(29, 12);

            // Points are measured from the top-left of the 37 by 37 sprite. Subtracting half its
            // size makes them relative to the centred draw origin, so (36, 30) becomes (17.5,
            // 11.5).
            NewGlitterOffset -= new Vector2(18.5f, 18.5f);

            return NewGlitterOffset;
        }

        /// <summary>
        /// Overwrites vLocation, fAlpha and scale with the world values, and they stay changed
        /// after the draw.
        /// </summary>
        public void WorldDrawAsLootDrop(Vector2 OverrideWordLocation, SpriteBatch pointspritebatch, Texture2D SpriteSheet, float _scale, float OverrideAlpha, bool DrawSparklesOnly = false)
        {
            vLocation = Game1.TranslateLocationToWorldOffsetandScale(OverrideWordLocation);
            fAlpha = OverrideAlpha;
            scale = Game1.Rescale(_scale * Game1.WorldOriginandScale.Z);

            DrawUncutDice(pointspritebatch, new Vector2(), SpriteSheet, DrawSparklesOnly);
        }

        public void DrawUncutDice(SpriteBatch pointspritebatch, Vector2 Offset, Texture2D SpriteSheet, bool DrawSparklesOnly = false)
        {
            // The body is skipped while the overlay's alpha is exactly 1, when the overlay drawn
            // below takes its place.
            if (WhiteOverLay.fAlpha != 1)
            {
                if (!DrawSparklesOnly)
                {
                    Draw(pointspritebatch, SpriteSheet, vLocation + Offset, scale, Rotation, true);
                }
            }

            for (int u = 0; u < glitter.Length; u++)
            {
                if (Rotation != 0)
                {
                    glitter[u].DrawGlitter(pointspritebatch, SpriteSheet, scale, vLocation + Offset, Rotation);
                }
                else
                {
                    glitter[u].DrawGlitter(pointspritebatch, SpriteSheet, scale, vLocation + Offset, 0);
                }
            }

            if (WhiteOverLay.fAlpha > 0)
            {
                if (!DrawSparklesOnly)
                {
                    // The overlay uses the sheet frame one width to the left plus one pixel, so
                    // for the default frame X is 380 - 37 + 1 = 344. It is tinted and faded by
                    // WhiteOverLay.
                    Draw(pointspritebatch, SpriteSheet, vLocation + Offset, scale, Rotation, true, new Rectangle(DrawRect.X - DrawRect.Width + 1, DrawRect.Y, DrawRect.Width, DrawRect.Height), WhiteOverLay.fAlpha, WhiteOverLay.GetColour());
                }
            }
        }
    }
}
