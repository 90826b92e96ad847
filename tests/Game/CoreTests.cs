/*
 * Unit checks of the game's small helpers, each made directly without a running game: timed lerps,
 * an eased vector step, alpha fades and cycles, the screen fade, a no-repeat randomizer, a point
 * hit test, the text table lookups and the screen-to-world mapping. The text tests share state
 * through the static fields the table fills, so a test that loads another language puts English
 * back before it ends.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using PrilaTro;
using Xunit;

namespace Tests.Game
{
    public class CoreTests
    {
        [Fact]
        public void LerpReachesItsTargetAndStops()
        {
            var lerp = new LerpHandler_Float();
            // A 3 second lerp from 0 to 1024: one second in, the value must sit strictly between
            // the ends; at the full 3 seconds it reads 0, and a further second leaves it at 0.
            lerp.SetLerp(true, 0f, 1024f, 3f);
            lerp.UpdateLerpHandler(1f);
            Assert.InRange(lerp.Value, 1f, 1023f);
            lerp.UpdateLerpHandler(2f);
            Assert.Equal(0f, lerp.Value);
            lerp.UpdateLerpHandler(1f);
            Assert.Equal(0f, lerp.Value);
        }

        [Fact]
        public void OffsetSlidesOnAtItsSpeedAndBackTheWayItCame()
        {
            var lerp = new Lerp_OffsetManager();
            lerp.LerpOnScreenToTargetPointZero(new Vector2(0, -768));
            // Speed 2 against the two 0.25 s steps below: one step is not enough and two finish,
            // so the slide takes half a second; going off screen, another 0.5 s returns the offset
            // to the point it started from.
            lerp.SetLerpSpeed(2f);
            lerp.UpdateLerp(0.25f);
            Assert.False(lerp.IsLerpComplete());
            lerp.UpdateLerp(0.25f);
            Assert.True(lerp.IsLerpComplete());
            Assert.Equal(Vector2.Zero, lerp.Offset);
            lerp.LerpOffScreen(true, false);
            lerp.UpdateLerp(0.5f);
            Assert.Equal(new Vector2(0, -768), lerp.Offset);
        }

        [Fact]
        public void EasedVectorLerpLandsExactlyOnTheTarget()
        {
            float timer = 0;
            Vector2 value = new Vector2(-1000, -1000), target = new Vector2(200, 300);
            // Forty steps of 1/60 s; Assert.Equal on a Vector2 compares exactly, so the eased step
            // must land on the target itself rather than only near it.
            for (int i = 0; i < 40; i++)
                MathStuff.LerpVector(1f / 60, 0.3f, 0.3f, ref timer, target, ref value);
            Assert.Equal(target, value);
        }

        [Fact]
        public void AlphaFadesOverItsTimeAndCyclesBetweenTwoValues()
        {
            var sprite = new GameObject();
            // The expected values make this a fade from 0 to 1 over 0.5 s: halfway (0.25 s) gives
            // 0.5 to three decimals, and the full time gives exactly 1.
            sprite.SetAlpha(false, 0.5f, 0f, 1f);
            sprite.UpdateColours(0.25f);
            Assert.Equal(0.5f, sprite.fAlpha, 3);
            sprite.UpdateColours(0.25f);
            Assert.Equal(1f, sprite.fAlpha);
            // Starting from 1, a cycle between 1 and 0.2 over 0.5 s heads down first and reaches
            // 0.2; calling AlphaCycle again then turns the target back to 1.
            sprite.AlphaCycle(0.5f, 1f, 0.2f);
            sprite.UpdateColours(0.5f);
            Assert.Equal(0.2f, sprite.fAlpha);
            sprite.AlphaCycle(0.5f, 1f, 0.2f);
            Assert.Equal(1f, sprite.fTargetAlpha);
        }

        [Fact]
        public void ScreenFadeStaysActiveFromBlackUntilFadedBackIn()
        {
            var fade = new ScreenFade();
            // Fading to black leaves the fade active; only fading back in ends it, with alpha back
            // at 0.
            fade.BeginFade(true);
            fade.UpdateScreenFade(1f);
            Assert.True(fade.FadeToBlackComplete && fade.FadeActive);
            fade.BeginFade(false);
            Assert.False(fade.FadeToBlackComplete);
            fade.UpdateScreenFade(1f);
            Assert.False(fade.FadeActive);
            Assert.Equal(0f, fade.fAlpha);
        }

        [Fact]
        public void UniqueRandomizerGivesEachValueOnceBeforeRepeating()
        {
            // The bounds are inclusive, so 3 to 9 gives seven values; each round of seven draws
            // must be a permutation of them, and three rounds check that the pool fills again once
            // it empties.
            var randomizer = new UniqueRandomizer(3, 9);
            for (int round = 0; round < 3; round++)
            {
                var seen = new HashSet<int>();
                for (int i = 0; i < 7; i++)
                    Assert.True(seen.Add(randomizer.GetValue()));
                Assert.Equal(new HashSet<int> { 3, 4, 5, 6, 7, 8, 9 }, seen);
            }
        }

        /// <summary>
        /// The cases fit a 40 by 20 box (2 times 20 by 10): centred on (100, 100) it spans x 80 to
        /// 120 and y 90 to 110, so x 79 misses; hung from the corner it spans x 100 to 140 and y
        /// 100 to 120, so x 99 misses and (139, 119) hits.
        /// </summary>
        [Theory]
        [InlineData(true, 100, 100, true)]
        [InlineData(true, 79, 90, false)]
        [InlineData(false, 99, 100, false)]
        [InlineData(false, 139, 119, true)]
        public void PointCollisionBoxIsCentredOrHangsFromTheCorner(bool centred, float x, float y, bool hit)
            => Assert.Equal(hit, MathStuff.CheckPointCollision(centred, new Vector2(100, 100), 2, 20, 10, new Vector2(x, y)));

        /// <summary>
        /// A key missing from the table yields the fixed not-found text.
        /// </summary>
        [Theory]
        [InlineData("Paused_Resume", "RESUME")]
        [InlineData("HeroReturning2", "HERO IN COMBAT, RETURNING IN: ")]
        [InlineData("NoSuchKey", "NO STRING VALUE FOUND")]
        public void TextLookupGivesTheTablesTextOrTheNotFoundText(string key, string text)
        {
            var csv = new CSVReader();
            csv.SetUpAllText(CSVReader.Languages.English);
            Assert.Equal(text, csv.getCorrectText(key));
        }

        [Fact]
        public void TextTableLoadsAgainInAnotherLanguage()
        {
            var csv = new CSVReader();
            csv.SetUpAllText(CSVReader.Languages.English);
            // Loading another language rewrites the static AllGameText fields that other tests
            // read, so English is loaded again in finally even when an assert fails; for this key
            // the German strings are expected to be empty.
            try
            {
                csv.SetUpAllText(CSVReader.Languages.German);
                Assert.Equal("", csv.getCorrectText("Paused_Resume"));
                Assert.Equal("", AllGameText.Paused_Resume);
            }
            finally { csv.SetUpAllText(CSVReader.Languages.English); }
            Assert.Equal("RESUME", AllGameText.Paused_Resume);
        }

        [Fact]
        public void DialogueLinesTakeTheirOwnRowsOfTheTextTable()
        {
            var csv = new CSVReader();
            csv.SetUpAllText(CSVReader.Languages.English);
            // The shopkeeper's dialogue fields are static and are filled from the loaded table by
            // this call; one of them must match its AllGameText counterpart.
            ShopKeeperDialogue.CSVAssignmentShopkeeperStrings(csv);
            Assert.Equal("Quest Loot:", ShopKeeperDialogue.Loot_SeenAndCollected);
            Assert.Equal(AllGameText.FunPolice_NoTable, ShopKeeperDialogue.FunPolice_NoTable);
            Assert.Equal("Upload Failed. Could not connect to the server. Please try again later.", ShopKeeperDialogue.CloudUploadFailed);
            Assert.Equal("Roll the Dice", ShopKeeperDialogue.ManualButtonOne);
            Assert.Equal("Confirm Hunt", ShopKeeperDialogue.MonsterHunter_BeginHunt);
        }

        [Fact]
        public void ScreenPointsMapThroughTheWorldOffsetAndScale()
        {
            // The expected points fit world = (screen - ZoomOrigin) / 0.5 + (600, -96): x (418 -
            // 512) / 0.5 + 600 = 412, y (124 - 480) / 0.5 - 96 = -808, and the reverse mapping
            // takes that point back to (418, 124).
            Game1.ZoomOrigin = new Vector2(512, 480);
            Game1.WorldOriginandScale = new Vector3(600, -96, 0.5f);
            Assert.Equal(new Vector2(412, -808), Game1.TranslateInputToWorldOffsetandScale(new Vector2(418, 124)));
            Assert.Equal(new Vector2(418, 124), Game1.TranslateLocationToWorldOffsetandScale(new Vector2(412, -808)));
        }
    }
}
