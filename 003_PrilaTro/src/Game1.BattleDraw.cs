/*
 * Draws one battle frame in painter's order. World items go through the camera-shaken point batch,
 * then the dice tray, turn totals and buttons go through the unshaken top layer. Overlays come
 * last so they cover the HUD. Only living party members and monsters are drawn, and several parts
 * appear only in the matching round state. All of it relies on Draw having begun the batches.
 */
using Microsoft.Xna.Framework;
using PrilaTro.attack;

namespace PrilaTro
{
	/// <summary>
	/// The battle on screen: the dungeon, the characters with their capture notes, the treasure
	/// or freedom room, the attacks,
	/// the coins and bursts in the world; over them the dice tray, the points and the attack
	/// button, the pause button, and whatever overlay owns the screen (the capture dice game, the
	/// story's text, the Phoenix-Up offer, the premium offer, the pause screen).
	/// </summary>
	public partial class Game1
	{
		public void DrawGameLoop()
		{
			dungeon.DrawDungeon(pointspritebatch, DungeonTiles);

			Hero hero = localplayer.heroes[SelectedLocalPlayerID];
			foreach (SmartObject member in PartyMembers(hero))
			{
				if (member.Dead == false)
				{
					member.DrawSmartObject(pointspritebatch, SpriteSheet, spriteBatch, GameFont, 1, HUDSheet);
				}
			}
			for (int i = 0; i < monsters.Length; i++)
			{
				if (monsters[i].Dead == false)
				{
					monsters[i].DrawSmartObject(pointspritebatch, SpriteSheet, spriteBatch, GameFont, 1, HUDSheet);
					// The capture note sits above the monster's head: start at its location and go
					// up by its drawn height plus flight height, both scaled. A 32-high sprite
					// flying 10 at scale 2 gets a point 84 units up. The point is moved into world
					// offset and scale because the top-layer batch it is drawn on has no camera
					// shake.
					Vector2 AboveHead = TranslateLocationToWorldOffsetandScale(monsters[i].vLocation - new Vector2(0, (monsters[i].DrawRect.Height + monsters[i].FlightHeight) * monsters[i].scale));
					monsters[i].battledata.capturemessage.DrawCanCapture(AboveHead, pointspritebatchtoplayer, GameFont, SpriteSheet);
				}
			}
			if (TreasureRoomActiveNow)
			{
				treasureroom.DrawTreasureRoom(pointspritebatch, pointspritebatchtoplayer, SpriteSheet, GameFont);
			}
			if (FreedomRoomActive && gameroundstate == GameRoundState.FreedomRoom)
			{
				freedomeroommanager.DrawFreedomRoomManager(pointspritebatch, SpriteSheet, GameFont, HUDSheet);
			}

			AttackController.Draw();
			if (gameroundstate == GameRoundState.Specials)
			{
				specials_ontroller.DrawSpecialsController(pointspritebatch, SpriteSheet);
			}
			foreach (Coins coin in coins)
			{
				coin.DrawCoins(pointspritebatch, SpriteSheet, false);
			}
			poisoneffect.DrawPoisonDeathEffect(pointspritebatch, SpriteSheet);
			deathskull.WorldOffsetDraw(pointspritebatch, SpriteSheet);

			// The dice tray and the points of the turn.
			HUDFrame.DrawHUDFrame(pointspritebatchtoplayer, HUDSheet, DiceHudOffset);
			// Gamedice can be null, so the tray frame is drawn even with no dice, and only
			// rollable dice types are drawn.
			if (Gamedice != null)
			{
				for (int i = 0; i < Gamedice.Length; i++)
				{
					if (IsRollableDice(Gamedice[i].dicetype))
					{
						// The last two flags are opposite: dice with an index below
						// NumberOfDiceRolling pass false then true, and the rest pass true then
						// false.
						Gamedice[i].DrawDice(pointspritebatchtoplayer, SpriteSheet, GameFont, DiceHudOffset, 1, i >= NumberOfDiceRolling, false, this, i, i < NumberOfDiceRolling);
					}
				}
			}
			// The sword, its yellow highlight and the roll-all button appear only on the player's
			// own dice-rolling turn, shifted by AttackHudOffset like the points.
			if (PlayerTakingTurn && gameroundstate == GameRoundState.PlayerDiceRolling)
			{
				Sword.Draw(pointspritebatchtoplayer, HUDSheet, Sword.vLocation + AttackHudOffset, Sword.scale, 0, true);
				AttackButtonHighLight.Draw(pointspritebatchtoplayer, HUDSheet, AttackButtonHighLight.vLocation + AttackHudOffset, AttackButtonHighLight.scale, 0, true, AttackButtonHighLight.DrawRect, AttackButtonHighLight.fAlpha, Color.Yellow);
				if (useRollAllButton)
				{
					RollAllButton.Draw(pointspritebatchtoplayer, HUDSheet);
				}
			}
			DrawPoints(CurrentAttackValue, Color.White, 0);
			DrawPoints(CurrentPoisonAttackValue, Color.MediumPurple, 1);
			DrawPoints(CurrentHealthBonusValue, Color.LightGreen, 2);
			pausemanager.DrawPauseButton(pointspritebatchtoplayer, SpriteSheet);
			DrawPVP_Battle();

			if (StoryRoomActiveNow && storymanager != null)
			{
				storymanager.DrawStoryRoom(pointspritebatchtoplayer, GameFont, HUDSheet);
			}
			if (GameOverlayController.gameloopOverLayMode != GameLoopOverLayMode.NoOverlay)
			{
				gameOverlaycontroller.DrawGameOverlay(pointspritebatchtoplayer, SpriteSheet, GameFont, this);
			}
			if (DrawTutorialBox && tutorialbox != null)
			{
				tutorialbox.DrawTutorialBox(GameFont, pointspritebatchtoplayer, HUDSheet);
			}
			if (DrawTutorialArrow)
			{
				tutorialarrows.ForEach(arrow => arrow.DrawTutorialArrow(pointspritebatchtoplayer, SpriteSheet));
			}
			if (PheonixUpPopUpButton.PhoenixPopUpActive)
			{
				pheonixUpPopUp.DrawPheonixUpPopUp(pointspritebatchtoplayer, SpriteSheet, GameFont, HUDSheet);
			}
			if (InGamePremiumPurchase.PremiumPopUpActive)
			{
				ingame_uncutdice_premiumpurchase.DrawInGamePremiumPurchase(pointspritebatchtoplayer, SpriteSheet, GameFont);
			}
			// Drawn before the pause screen, so pausing covers the failure message.
			if (gameroundstate == GameRoundState.GamePlayOverFromDeath)
			{
				TextFunctions.DrawJustifiedText(AllGameText.LevelFailed_QuestFailed, 8, ReferenceScreenRes * 0.5f, Color.Red, 1, GameFont, pointspritebatchtoplayer, true, true);
			}
			if (GamePaused)
			{
				pausemanager.DrawPauseSCreen(screenfade, pointspritebatchtoplayer, SpriteSheet, HUDSheet, GameFont, localplayer, SelectedLocalPlayerID);
			}
		}

		/// <summary>
		/// One of the turn's totals over the attack button (attack, poison, then health), when not 0.
		/// </summary>
		void DrawPoints(int Points, Color colour, int Line)
		{
			// A zero total is skipped but keeps its line, so the other totals never move. With an
			// AttackButtonSize of 100, attack sits 60 units above the button, poison 105 and
			// health 150.
			if (Points != 0)
			{
				TextFunctions.DrawJustifiedText(Points.ToString(), 5, AttackButtonLocation + AttackHudOffset - new Vector2(0, AttackButtonSize * 0.6f + Line * 45), colour, 1, GameFont, pointspritebatchtoplayer, true, true);
			}
		}
	}
}
