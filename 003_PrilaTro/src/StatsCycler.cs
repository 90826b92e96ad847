/*
 * Rotates through pages of player statistics on the inventory screen, fading each page out and the
 * next one in. UpdateStatsViewer holds a page for StatsPageHoldTime seconds and then starts a
 * fade; when fAlpha reaches zero it moves to the next page and fades back in. Updates are paused
 * while an optional offset lerp is still moving. DrawStatsPage draws the lines for the current
 * page at the inherited fAlpha.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
	internal class StatsCycler : GameObject
	{
		public void SetUpStatsViewer()
		{
			// The random start is 0, 1 or 2, while the wrap below lets StatsMode reach 3.
			StatsMode = Game1.Rnd.Next (0, StatPages);
			StatsTimer = 0;
			Fadingfornextpage = false;
		}
		public void UpdateStatsViewer(float DeltaTime, Lerp_OffsetManager panon = null)
		{
			bool CanPan = true;

			// With no lerp passed in, the pages always advance; with one, they pause until that
			// lerp reports complete.
			if (panon != null) {
				if (!panon.IsLerpComplete ()) {
					CanPan = false;
				}
			}

			if (CanPan) {
				UpdateColours (DeltaTime);

				// The inherited colour update runs before fAlpha is tested, and the page changes
				// only when fAlpha equals exactly 0f.
				if (Fadingfornextpage) {
					if (fAlpha == 0f) {
						Fadingfornextpage = false;

						// This SetAlpha call differs from the fade-out call only in its final
						// argument, 1f instead of 0f, and it restarts the hold timer for the new
						// page.
						SetAlpha (true, blendTime, 0, 1f);
						StatsTimer = 0f;
						StatsMode++;
						// The wrap happens only when StatsMode is above StatPages, so with
						// StatPages at 3 the order is 0, 1, 2, 3, 0.
						if (StatsMode > StatPages) {
							StatsMode = 0;
						}
					}
				} else {
					StatsTimer += DeltaTime;
					// For example, with a 3-second hold and a 0.3-second blend, a page changes
					// about every 3.3 seconds plus the fade-in time.
					if (StatsTimer > StatsPageHoldTime && Fadingfornextpage == false) {
						Fadingfornextpage = true;
						SetAlpha (true, blendTime, 0f, 0f);
					}
				}
			}
		}

		public void DrawStatsPage(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset,Player localplayer)
		{

			// Lines are 30 units apart from Y 650, so the third line of a page is drawn at Y 710,
			// plus the caller's offset.
			Vector2 FirstLineTextLocation = new Vector2 (Game1.ReferenceScreenRes.X * 0.5f, 650f) + Offset;
			Vector2 NextLinesSpacingOffset = new Vector2 (0, 30f);

			int LineCount = 0;

			// Pages 0 to 2 draw three lines each and page 3 draws two; any other StatsMode draws
			// nothing.
			if (StatsMode == 0) {
				TextFunctions.DrawJustifiedText ((AllGameText.Stats_LevelsPlayed + Player.LevelsPlayed.ToString()) ,3f, FirstLineTextLocation + NextLinesSpacingOffset * LineCount,Game1.SecondaryTextClr,fAlpha,
					GameFont , pointspritebatch,false,true);
				LineCount++;

				TextFunctions.DrawJustifiedText ((AllGameText.Stats_MonstersSeen + Player.MonstersSeen) ,3f, FirstLineTextLocation + NextLinesSpacingOffset * LineCount,Game1.SecondaryTextClr,fAlpha,
					GameFont , pointspritebatch,false,true);
				LineCount++;

				TextFunctions.DrawJustifiedText ((AllGameText.Stats_TotalMonstersCaptured + Player.MonstersCaught_AllTimeCount) ,3f, FirstLineTextLocation + NextLinesSpacingOffset * LineCount,Game1.SecondaryTextClr,fAlpha,
					GameFont , pointspritebatch,false,true);
				LineCount++;



				return;

			} else if (StatsMode == 1) {

				TextFunctions.DrawJustifiedText ((AllGameText.Stats_DiceRolled+ localplayer.Stat_TotalDiceRolled.ToString()) ,3f, FirstLineTextLocation + NextLinesSpacingOffset * LineCount,Game1.SecondaryTextClr,fAlpha,
					GameFont , pointspritebatch,false,true);
				LineCount++;

				TextFunctions.DrawJustifiedText ((AllGameText.Stats_TotalDeaths + localplayer.Stat_TimesDied.ToString()) ,3f, FirstLineTextLocation + NextLinesSpacingOffset * LineCount,Game1.SecondaryTextClr,fAlpha,
					GameFont , pointspritebatch,false,true);
				LineCount++;

				TextFunctions.DrawJustifiedText ((AllGameText.Stats_TotalEnemiesDefeated + localplayer.Stat_TotalEnemiesKilled.ToString()) ,3f, FirstLineTextLocation + NextLinesSpacingOffset * LineCount,Game1.SecondaryTextClr,fAlpha,
					GameFont , pointspritebatch,false,true);
				LineCount++;



				return;

			} else if (StatsMode == 2) {


				TextFunctions.DrawJustifiedText ((AllGameText.Stats_TotalUniqueDaysLogin + Player.Stat_UniqueDaysLoggedIn.ToString()) ,3f, FirstLineTextLocation + NextLinesSpacingOffset * LineCount,Game1.SecondaryTextClr,fAlpha,
					GameFont , pointspritebatch,false,true);
				LineCount++;

				TextFunctions.DrawJustifiedText ((AllGameText.Stats_TotalMultiplayerMatchesWon + Player.Stat_AllTime_MultiplayerGamesWon.ToString()) ,3f, FirstLineTextLocation + NextLinesSpacingOffset * LineCount,Game1.SecondaryTextClr,fAlpha,
					GameFont , pointspritebatch,false,true);
				LineCount++;

				TextFunctions.DrawJustifiedText ((AllGameText.Stats_TotalMultiplayerMatchesLost + Player.Stat_AllTime_MultiplayerGamesLost.ToString()) ,3f, FirstLineTextLocation + NextLinesSpacingOffset * LineCount,Game1.SecondaryTextClr,fAlpha,
					GameFont , pointspritebatch,false,true);
				LineCount++;

				return;

			} else if (StatsMode == 3) {
				// The stats on this page are read from static Player members, unlike page 1, which
				// reads them from localplayer.
				TextFunctions.DrawJustifiedText ((AllGameText.Stats_HighestAttackValueRolled + Player.Stat_HighestAttackValue.ToString()) ,3f, FirstLineTextLocation + NextLinesSpacingOffset * LineCount,Game1.SecondaryTextClr,fAlpha,
					GameFont , pointspritebatch,false,true);
				LineCount++;

				TextFunctions.DrawJustifiedText ((AllGameText.Stats_UniqueMinsters+Player.UniqueMonstersCaught.ToString()) ,3f, FirstLineTextLocation + NextLinesSpacingOffset * LineCount,Game1.SecondaryTextClr,fAlpha,
					GameFont , pointspritebatch,false,true);
				LineCount++;

				return;
			}
		}

		/// <summary>
		/// Timings are in seconds: a page is held for 3 and each fade lasts 0.3.
		/// </summary>
		private float StatsPageHoldTime = 3f;
		private float StatsTimer ;
		private int StatPages = 3 ;
		private int StatsMode = 0 ;
		private bool Fadingfornextpage;
		private float blendTime = 0.3f;

	}
}
